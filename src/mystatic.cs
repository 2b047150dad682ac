/// <summary>
/// Holds the game's shared state and content in static fields only, with no methods, so any script
/// reads and writes them directly. Because they are static, their values last for the life of the
/// app and are not reset when Unity loads a new scene. Level layouts sit in one flat float table
/// read with a fixed stride. Two caption arrays supply text per level, each sized to match one of
/// the two maximum-level counts. Mode, level counters, remaining time and steps, and pause timing
/// form play state whose meaning depends on the scripts that update them; nothing here checks or
/// resets them, so callers must keep indices in range.
/// </summary>
public class mystatic{

	 public static float trix=0;
	 public static float triy=0;
	 public static float initx=0;
	 public static float inity=0;
	 public static UnityEngine.Vector2 myvec=new UnityEngine.Vector2(0,-248);
	public static bool touching=false;
	public static string myurl="icon1";
	public static int menu=1;

	/// <summary>
	/// Level numbers in the tables start at 1, so the matching array row is one less. For example,
	/// level 1 is row 0.
	/// </summary>
	public static int levelnum=1;

			/// <summary>
			/// Holds 67 captions at indices 0 to 66, the same count as maxlevel's starting value.
			/// An index of 67 or more throws IndexOutOfRangeException.
			/// </summary>
			public static string[] mystrarr={
				"熊:感谢Tap，感谢各位玩家，我们是【quasatra】工作室",
				"熊:感谢每位tap上的玩家给予我们的鼓励和建议",
				"熊:博士，可在我的知乎专栏 用excel画像素画 找到原图",
				"熊:中国花鸟字画 1",
				"熊:透纳 Joseph Mallord William Turner 1",
				"熊:卢梭 Henri Julien Félix Rousseau 1",
				"熊:米开朗基罗 Michelangelo Buonarroti 1",
				"熊:马蒂斯 Henri Matisse 1",
				"熊:多不金斯基 Mstislav Doboujinsky 1",
				"熊:伊莎贝拉·法尔内塞皇后 洛可可风 Rococo 1",
				"熊:哈尔斯 Frans Hals 1",
				"熊:纺车边的圣母 达芬奇 Leonardo di ser Piero da Vinci 1",
				"熊:拉斐尔 Raffaello Santi 1",
				"熊:2015年，我和我夫人去通州的一个摄影工作室拍婚纱照时所摄",
				"熊:博人，可在我的知乎专栏 用excel画像素画 找到原图",
				"熊:毗楞竭梨王本生图 中国花鸟字画 2",
				"熊:透纳 Joseph Mallord William Turner 2",
				"熊:卢梭 Henri Julien Félix Rousseau 2",
				"熊:米开朗基罗 Michelangelo Buonarroti 2",
				"熊:马蒂斯 Henri Matisse 2",
				"熊:多不金斯基 Mstislav Doboujinsky 2",
				"熊:带烟斗的静物 洛可可风 Rococo 2",
				"熊:哈尔斯 Frans Hals 2",
				"熊:西斯莱 Alfred Sisley 1",
				"熊:拉斐尔 Raffaello Santi 2",
				"熊:达芬奇 Leonardo di ser Piero da Vinci 2",
				"熊:莲儿，可在我的知乎专栏 用excel画像素画 找到原图",
				"熊:中国传媒大学动画学院2楼咖啡厅，我的母校，满载回忆的地方",
				"熊:中国花鸟字画 3",
				"熊:透纳 Joseph Mallord William Turner 3",
				"熊:卢梭 Henri Julien Félix Rousseau 3",
				"熊:米开朗基罗 Michelangelo Buonarroti 3",
				"熊:马蒂斯 Henri Matisse 3",
				"熊:多不金斯基 Mstislav Doboujinsky 3",
				"熊:家庭女教师 洛可可风 Rococo 3",
				"熊:哈尔斯 Frans Hals 3",
				"熊:西斯莱 Alfred Sisley 2",
				"熊:拉斐尔 Raffaello Santi 3",
				"熊:每逢过年胖三斤，有鱼有肉，有说有笑，才算一年完结，新年伊始",
				"熊:中国电影博物馆，老电影海报墙，别有一番味道",
				"熊:乐清漫游图 中国花鸟字画 4",
				"熊:透纳 Joseph Mallord William Turner 4",
				"熊:卢梭 Henri Julien Félix Rousseau 4",
				"熊:米开朗基罗 Michelangelo Buonarroti 4",
				"熊:马蒂斯 Henri Matisse 4",
				"熊:多不金斯基 Mstislav Doboujinsky 4",
				"熊:扮演三美神 洛可可风 Rococo 4",
				"熊:哈尔斯 Frans Hals 4",
				"熊:西斯莱 Alfred Sisley 3",
				"熊:拉斐尔 Raffaello Santi 4",
				"熊:最后的晚餐 达芬奇 Leonardo di ser Piero da Vinci 3",
				"熊:西索，可在我的知乎专栏 用excel画像素画 找到原图",
				"熊:西斯莱 Alfred Sisley 4",
				"熊:透纳 Joseph Mallord William Turner 5",
				"熊:卢梭 Henri Julien Félix Rousseau 5",
				"熊:米开朗基罗 Michelangelo Buonarroti 5",
				"熊:马蒂斯 Henri Matisse 5",
				"熊:多不金斯基 Mstislav Doboujinsky 5",
				"熊:日落法国 洛可可风 Rococo 5",
				"熊:哈尔斯 Frans Hals 5",
				"熊:西斯莱 Alfred Sisley 5",
				"熊:雅典学院 拉斐尔 Raffaello Santi 5",
				"熊:达芬奇 Leonardo di ser Piero da Vinci 4",
				"熊:达芬奇 Leonardo di ser Piero da Vinci 5",
				"熊:中国花鸟字画 5",
				"熊:小悟空，可在我的知乎专栏 用excel画像素画 找到原图",
				"熊:雪露·诺姆，可在我的知乎专栏 用excel画像素画 找到原图"
			};
	//Free Mode Rank
	public static int maxlevel=67;
	//Tap Mode Rank
	public static int maxlevel2=98;
	/*	1:Free Mode
		2:Step Mode
		3:Time Mode
	*/
	public static int currentMode=1;
	public static int playerLevelNum=1;
	/// <summary>
	/// Each level takes seven consecutive floats. The first is the level number (1 to 98), and the
	/// second is 1 in every row. Level n starts at index (n-1)*levelrowlength, so level 3 begins at
	/// index 14 with 3,1,99,220,-129,19,0. The third column drops in stages from 99 (levels 1-5)
	/// down to 20 (levels 81-98). The 98 rows give 686 floats, one row per level up to maxlevel2;
	/// the blank lines inside are only layout.
	/// </summary>
	public static float[] mylevelarr={
		1,1,99,147,-19,0,0,
		2,1,99,0,-19,0,0,
		3,1,99,220,-129,19,0,
		4,1,99,-41,80,19,0,
		5,1,99,182,-12,20,0,
		6,1,60,-223,43,20,0,
		7,1,60,26,102,0,19,
		8,1,60,-59,122,0,20,
		9,1,60,-68,-15,19,20,
		10,1,60,6,-91,20,19,
		11,1,50,225,154,0,0,
		12,1,50,171,235,0,0,
		13,1,50,225,-235,14,0,
		14,1,50,-89,-78,15,0,
		15,1,50,84,-37,0,14,
		16,1,50,225,-78,0,15,
		17,1,50,89,-235,19,14,
		18,1,50,-225,-98,19,15,
		19,1,50,66,62,14,20,
		20,1,50,0,62,15,20,
		21,1,40,-88,-84,0,0,
		22,1,40,-225,109,0,0,
		23,1,40,-127,-98,13,0,
		24,1,40,-104,117,16,0,
		25,1,40,-124,5,0,13,
		26,1,40,-225,158,0,16,
		27,1,40,178,122,14,13,
		28,1,40,-102,126,15,16,
		29,1,40,50,-19,15,16,
		30,1,40,-133,-26,15,20,
		31,1,30,-28,180,0,0,
		32,1,30,-125,162,0,0,
		33,1,30,-73,-19,7,0,
		34,1,30,77,32,2,0,
		35,1,30,-124,-86,0,7,
		36,1,30,93,138,0,2,
		37,1,30,-95,24,13,2,
		38,1,30,129,145,2,20,
		39,1,30,-129,145,7,19,
		40,1,30,-225,-4,7,2,
		41,1,30,154,-152,0,0,
		42,1,30,154,-221,0,0,
		43,1,30,-62,12,11,0,
		44,1,30,218,-64,12,0,
		45,1,30,150,118,0,10,
		46,1,30,-225,-10,0,12,
		47,1,30,-225,52,11,16,
		48,1,30,-21,-115,12,13,
		49,1,30,64,-124,14,11,
		50,1,30,160,-24,11,12,

		51,1,25,225,-32,0,0,
		52,1,25,37,-51,0,0,
		53,1,25,-115,-51,6,0,
		54,1,25,-35,24,9,0,
		55,1,25,33,-64,0,6,
		56,1,25,-13,-37,0,9,
		57,1,25,-133,28,6,11,
		58,1,25,-35,91,6,12,
		59,1,25,17,57,19,9,
		60,1,25,-104,53,6,9,
		61,1,25,70,108,0,0,
		62,1,25,-106,100,0,0,
		63,1,25,-172,235,5,0,
		64,1,25,-15,-178,10,0,
		65,1,25,-171,-235,0,5,
		66,1,25,-205,53,0,10,
		67,1,25,-48,6,5,9,
		68,1,25,-136,235,5,20,
		69,1,25,-162,1,14,10,
		70,1,25,-77,129,5,10,
		71,1,25,-17,-106,0,0,
		72,1,25,-32,-21,0,0,
		73,1,25,44,55,17,0,
		74,1,25,15,-78,18,0,
		75,1,25,-55,117,0,17,
		76,1,25,-15,-75,0,18,
		77,1,25,-102,-102,17,15,
		78,1,25,194,3,5,18,
		79,1,25,-50,-37,9,17,
		80,1,25,55,205,17,18,
	
		81,1,20,80,165,0,0,
		82,1,20,-225,-214,0,0,
		83,1,20,-77,-32,4,0,
		84,1,20,-23,-106,8,0,
		85,1,20,66,80,0,4,
		86,1,20,142,-89,0,8,
		87,1,20,28,-142,4,7,
		88,1,20,71,-176,9,8,
		89,1,20,-209,-57,4,16,
		90,1,20,19,-214,4,8,
		91,1,20,-32,-84,0,0,
		92,1,20,220,62,0,0,
		93,1,20,-80,-235,1,0,
		94,1,20,-69,-15,3,0,
		95,1,20,-163,-64,0,1,
		96,1,20,-225,-102,0,3,
		97,1,20,-225,23,1,11,
		98,1,20,-19,28,1,3
	};

	/// <summary>
	/// Holds 98 captions, one per row of mylevelarr and equal to maxlevel2's starting value.
	/// mystrarr has only 67, so an index that is valid here can overrun that array.
	/// </summary>
	public static string[] mystrarr2={
		"兔:这次出差去的是芬兰赫尔辛基，天空很近，蓝的不像话",
		"兔:议会广场上的赫尔辛基大教堂，感觉自己分分钟要升天堂了",
		"兔:酒店的早餐，咖啡不限量，满满一大壶。",
		"兔:闲逛时路过市场，有很多摊位卖些小商品",
		"兔:到芬兰还是主要吃中餐，梅林的菜比较正宗，价格还算适中。梅林附近还有家良子足道，中式按摩",
		"兔:赫尔辛基的市中心是一个港口，散射出许多小街道，可以慢慢逛，基本不会迷路",
		"兔:西贝柳斯公园，为了纪念芬兰的大音乐家而建。其实，赫尔辛基整个就像是一座公园，很少有高楼大厦",
		"兔:愤怒的小鸟纪念品店，买了个巨大的搪瓷缸给大熊泡面用。突然饿了，去泡个面",
		"兔:第一次玩21点赢了七十几殴，换算成人民币还挺多钱的。留作纪念也没再换了，希望以后能带着熊一起来",
		"兔:东正教堂里有一家火锅店，荤素自选。服务员是中国人，来这里五六年了，她说这里唯一的不好就是太安静",
		"兔:港口旁的海报，好像是可以做游船边吃边玩",
		"兔:早上六点多就醒了，于是又徒步到港口附近，正好赶上早市，特别想买束花回家",
		"兔:搭船去芬兰堡，是个小岛，许多年前的海防军事要塞",
		"兔:这里搭船没人检票的，主要靠自觉，有自动售票机",
		"兔:在岛上写了明信片给同学",
		"兔:芬兰堡也有村民住在这里，靠搭船往返",
		"兔:在一家酒吧旁边，我们歇歇脚，好宁静的生活啊，不想走了",
		"兔:这里的鸟不怕人，我在港口买的冰淇淋还被一群海鸟抢走了",

		"兔:蜜月第一站来到神户，第一餐当然要品尝下神户牛肉啦",
		"兔:点了一个套餐，啤酒很绵柔，没有扎口的感觉，当然了，神户牛很好吃",
		"兔:为了节省预算，刚刚并没有吃饱，所以来到另一侧的美食街又找到了一家酒馆",
		"兔:鱼生新鲜，大虾个头也大，最重要的是实惠。进门前先打量了一下价格",
		"兔:回到酒店，面膜总要来一发",
		"兔:金阁寺一隅，游客不少，只能远观",
		"兔:蜜月旅行富士山下",
		"兔:请",
		"兔:自助寿司店，看我们吃的多认真",
		"兔:一大早就被导游拉到秋叶原，好多店名都没有开门",
		"兔:本来导游拉我们来买电器，我俩果断奔楼上博品馆",
		"兔:熊熊熊，大熊的最爱",
		"兔:龙猫，最萌了，我家有三只",
		"兔:粉嫩",
		"兔:熊，不要假装自己是熊猫了",
		"兔:中华街附近",
		"兔:大轮船",
		"兔:台场的汽车展览，我也开一开",
		"兔:方便残疾人使用的车，座位可以变出来",
		"兔:二手店",
		"兔:浅草寺里遇到了两个盛装的姑娘，还以为是日本人，结果是同胞，哈哈",
		"兔:来看看浅草寺的人有多少吧",
		"兔:来韩国就要吃吃烤肉，整只猪来宰。",
		"兔:烤肉走起~水果味的烧酒还挺好喝的，北京也有这个牌子，但是没有水果味的。",
		"兔:某家化妆品店",
		"兔:有星球大战影迷吗？",
		"兔:看到一家激光刻印店，刻印了一张结婚照，曾经一度被我摆在老公游戏屏幕前，彰显我的地位比游戏高",
		"兔:主菜没上，先来一桌泡菜",
		"兔:主要想吃活章鱼和酱蟹，活章鱼吸力强劲，满足猎奇心",
		"兔:釜山乐天后巷的小吃摊",
		"兔:同事在游轮上的航拍",
		"兔:冬天的游轮上，风巨大无比，不能浪太久",
		"兔:海洋馆里懒惰的鱼儿们，请卧倒！",
		"兔:红，你这么又红又专，这的好吗？",
		"兔:Nemo，不知道好养吗？",
		"兔:水母，浮游生物，有毒的尤物",
		"兔:金毛法螺？金毛法王？！金毛狮王？",
		"兔:海菊蛤，是菊花吗？",
		"兔:排排坐，吃果果",
		"兔:工体南面的富国海底世界，某人掉落海底",
		"兔:古北水镇位于怀柔区。东直门有往返水镇的直通车，单程48元，全程134公里，耗时2小时左右",
		"兔:古北水镇节假日人非常多，容易堵车。这次我是在工作日和妈妈一起来的(2017年8月底)",
		"兔:在旅行社预定了两天一晚的行程，包括水镇酒店一晚，往返市区交通，景区门票和温泉票，每人四百多",
		"兔:大家好，这位就是大美女，我妈",
		"兔:大美女第一次住五星级酒店，表示贵有贵的道理",
		"兔:水镇的景色对于我这个北方人来说十分迷人。一直很迷恋江南水乡的小桥流水，石子窄巷",
		"兔:水镇饭店很多但普遍较贵。查了家清真饭店，点了一盘木须肉超大份，两个人居然没吃完，主要是油大",
		"兔:最爱泡温泉了，哈哈。水镇里有六家温泉馆，晚上人很多，早上人少而且是新换的水，果断决定明早泡",
		"兔:水镇最后一餐决定试下鱼头泡饼。大美女依依不舍，勤俭持家的她表示以后每年都要住一次五星级酒店",
		"兔:北海道山里的一处雪场，可以滑雪泡温泉，话说，去日本总要泡一泡温泉才叫旅行",
		"兔:北海道的洞爷湖，水非常清澈，天空也那么蓝",
		"兔:雅人叔的新戏海报，某人作怪",
		"兔:北海道机场居然是哆啦A梦的展览",
		"兔:辽宁朝阳市阎王鼻子水库，自然风光不错，没怎么开发",
		"兔:我饿，我饿(朝阳化石公园)",
		"兔:别吵，就知道吃(朝阳化石公园)",
		"兔:朝阳化石公园游客不多，这里是世界第一只鸟飞起的地方",
		"兔:本熊遨游太空(朝阳化石公园)",
		"兔:云南美不胜收，大美女心心念念的地方，我们来啦~",
		"兔:昆明民族园里的大象。因为带着大美女为了安全起见，这次是跟团来的",
		"兔:玉龙雪山人超多，这一路上既能看到温暖的洱海，又能看到峻冷的雪山，大美女十分兴奋",
		"兔:拉市海附近的庙，有僧人在修行，有个婆婆一直在门口撞钟",
		"兔:庙里有一位小僧人对我笑的很甜，这是云南之行最美的笑容",
		"兔:一路坐着越野车来到拉市海，超疯狂。哈哈哈哈，爽~",
		"兔:一行白鹭上青天。总体行程吃喝住都很好，当然了，导游疯狂的导购，我也买了一只翡翠镯子",
		"兔:这里是团结湖公园，地铁呼家楼站B口出门直走可到",
		"兔:每天都有非常多老人在这里唱歌、交谊舞、京剧、太极拳、太极剑、广场舞",
		"兔:接秀桥是接秀才还是秀女呢？",
		"兔:午后，若有闲可以来湖边坐坐，注意防蚊",
		"兔:水中倒影，大熊唯一称赞我拍的好的照片",
		"兔:这条长廊里每天都有人在唱京剧",
		"兔:团结湖公园比朝阳公园小非常多，可麻雀虽小五脏俱全。尤其是夏天的水上乐园，超爽",
		"兔:冲绳一日乘车券，我还剪了一部冲绳的小片在B站上",
		"兔:中古书店门口，大熊最爱逛漫画仓库",
		"兔:巫婆已达到指定位置",
		"兔:发波~~~",
		"兔:父子看天(美国村的希尔顿酒店)",
		"兔:徒步去波上宫的路上",
		"兔:波上宫",
		"兔:沿着波上宫右侧的小路一直往前走，就到达海滩了，这里是我在冲绳看到的最美的海滩，虽然很小"
	};
	/// <summary>
	/// Row length used to step through mylevelarr. Changing it without rewriting the table misaligns
	/// every row after the first; with 7, row n spans indices 7n to 7n+6.
	/// </summary>
	public static int levelrowlength=7;
	//Time Mode Leftover
	public static float lefttime=5;
	//Step Mode Leftover=9
	public static int leftstep=9;
	public static int levelmode=1;
	//whether it's playing
	public static bool gameing=false;
	// calculate time
	public static float lasttime=0;
	//when the pause began
	public static float pausestarttime=0;
	//total pause time
	public static float totalpausetime=0;
	//The last level of Free Mode
	public static int freemodelastlevel=1;
}
