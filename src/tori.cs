/*
 * Moves this object with WASD: each key's down and up events set a held flag, held flags shift
 * mystatic.trix and mystatic.triy at speedv per second, and then the object is placed at
 * mystatic.myvec, with trix and triy read back from that position.
 */
using UnityEngine;

public class tori : MonoBehaviour {
	public bool won = false;
	public bool son = false;
	public bool aon = false;
	public bool don = false;
	public Transform mytran;
	public float speedv = 50f;
	// Use this for initialization
	void Start () {
		mytran = GameObject.Find("prototype").GetComponent<Transform>();
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown(KeyCode.W) )won = true;
		if(Input.GetKeyUp(KeyCode.W))won = false;
		if(Input.GetKeyDown(KeyCode.S))son = true;
		if(Input.GetKeyUp(KeyCode.S))son = false;
		if(Input.GetKeyDown(KeyCode.A))aon = true;
		if(Input.GetKeyUp(KeyCode.A))aon = false;
		if(Input.GetKeyDown(KeyCode.D))don = true;
		if(Input.GetKeyUp(KeyCode.D))don = false;
		
		if(won)
		{
			// At speedv 50 and a 0.02 s frame, this adds 1 unit.
			mystatic.triy += speedv*Time.deltaTime;
		}
		if(son)
		{
			mystatic.triy -= speedv*Time.deltaTime;
		}
		if(aon)
		{
			mystatic.trix -= speedv*Time.deltaTime;
		}
		if(don)
		{
			mystatic.trix += speedv*Time.deltaTime;
		}
		transform.localPosition = mystatic.myvec;
		if(Input.GetKeyUp(KeyCode.Space))
		{
			Debug.Log(transform.localPosition);
		}
		mystatic.trix = transform.localPosition.x;
		// The stored y is the local y plus 248.
		mystatic.triy = transform.localPosition.y+248;


	}
}
