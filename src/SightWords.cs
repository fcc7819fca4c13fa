/*
 * Defines a numbered vocabulary of 396 sight words and groups some of them into sixteen fixed
 * level lists: level 0 has eight words and levels 1-15 have ten each. It builds randomized word
 * sets for a level from those lists. GetValue turns a word into display text, and the GetSound
 * overloads turn it into an AudioClip loaded from Resources, loading apostrophe words from
 * resource names without the apostrophe. GetList is the per-level entry point: it reads the level
 * array through GetListForLevel, then returns it unchanged, trims it with Prune, or pads it with
 * GenerateRandom from lower levels. MixUp and CombineLists shuffle or merge arrays by retrying
 * UnityEngine.Random picks until they hit a free slot.
 */
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// Every member except GetSound(Words) is static, and the level arrays are public static fields
/// shared by every caller.
/// </summary>
public class SightWords 
{

    
    /// <summary>
    /// Every member has an explicit value, 0 through 395 with no gaps, so a member added at the end
    /// leaves existing numbers unchanged. Names ending in _x are words that are C# keywords, and
    /// dont, didnt, its and ill are written without apostrophes; GetValue turns both kinds back
    /// into the printed word.
    /// </summary>
    public enum Words
    {
		the = 0,
		/// <summary>
		/// GetValue prints this member as a capital "I".
		/// </summary>
		i = 1,
		a = 2,
		to = 3,
		is_x = 4,
		my = 5,
		go = 6,
		me = 7,
		like = 8,
		on = 9,
		in_x = 10,
		so = 11,
		we = 12,
		it = 13,
		and = 14,
		up = 15,
		at = 16,
		see = 17,
		he = 18,
		do_x = 19,
		you = 20,
		an = 21,
		can = 22,
		no = 23,
		am = 24,
		went = 25,
		are = 26,
		this_x = 27,
		look = 28,
		for_x = 29,
		get = 30,
		come = 31,
		that = 32,
		play = 33,
		was = 34,
		had = 35,
		they = 36,
		will = 37,
		too = 38,
		all = 39,
		be = 40,
		as_x = 41,
		one = 42,
		by = 43,
		what = 44,
		did = 45,
		has = 46,
		her = 47,
		him = 48,
		with = 49,
		eat = 50,
		if_x = 51,
		but = 52,
		made = 53,
		or = 54,
		not = 55,
		said = 56,
		out_x = 57,
		now = 58,
		of = 59,
		put = 60,
		ran = 61,
		sat = 62,
		read = 63,
		boy = 64,
		she = 65,
		sit = 66,
		then = 67,
		his = 68,
		more = 69,
		us = 70,
		yes = 71,
		saw = 72,
		girl = 73,
		how = 74,
		when = 75,
		your = 76,
		about = 77,
		from = 78,
		than = 79,
		away = 80,
		them = 81,
		came = 82,
		big = 83,
		many = 84,
		after = 85,
		who = 86,
		back = 87,
		find = 88,
		because = 89,
		very = 90,
		could = 91,
		have = 92,
		make = 93,
		number = 94,
		into = 95,
		there = 96,
		were = 97,
		people = 98,
		just = 99,
		words = 100,
		use = 101,
		each = 102,
		which = 103,
		their = 104,
		other = 105,
		these = 106,
		some = 107,
		would = 108,
		time = 109,
		two = 110,
		write = 111,
		way = 112,
		first = 113,
		water = 114,
		been = 115,
		called = 116,
		its = 117,
		long_x = 118,
		down = 119,
		day = 120,
		may = 121,
		part = 122,
		over = 123,
		new_x = 124,
		sound = 125,
		take = 126,
		only = 127,
		little = 128,
		work = 129,
		know = 130,
		place = 131,
		years = 132,
		live = 133,
		give = 134,
		most = 135,
		thing = 136,
		our = 137,
		name = 138,
		good = 139,
		sentence = 140,
		man = 141,
		think = 142,
		say = 143,
		great = 144,
		where = 145,
		help = 146,
		through = 147,
		much = 148,
		before = 149,
		line = 150,
		right = 151,
		means = 152,
		old = 153,
		any = 154,
		same = 155,
		tell = 156,
		following = 157,
		want = 158,
		show = 159,
		also = 160,
		around = 161,
		form = 162,
		three = 163,
		small = 164,
		set = 165,
		end = 166,
		does = 167,
		another = 168,
		well = 169,
		large = 170,
		must = 171,
		even = 172,
		such = 173,
		turn = 174,
		here = 175,
		why = 176,
		asked = 177,
		men = 178,
		need = 179,
		land = 180,
		different = 181,
		home = 182,
		move = 183,
		try_x = 184,
		kind = 185,
		hand = 186,
		picture = 187,
		again = 188,
		change = 189,
		off = 190,
		spell = 191,
		air = 192,
		animals = 193,
		house = 194,
		point = 195,
		page = 196,
		letters = 197,
		mother = 198,
		answer = 199,
		found = 200,
		study = 201,
		still = 202,
		learn = 203,
		should = 204,
		world = 205,
		high = 206,
		every = 207,
		near = 208,
		add = 209,
		food = 210,
		between = 211,
		own = 212,
		below = 213,
		country = 214,
		plants = 215,
		last = 216,
		school = 217,
		father = 218,
		keep = 219,
		trees = 220,
		never = 221,
		started = 222,
		city = 223,
		earth = 224,
		eyes = 225,
		light = 226,
		thought = 227,
		head = 228,
		under = 229,
		story = 230,
		left = 231,
		dont = 232,
		few = 233,
		while_x = 234,
		along = 235,
		might = 236,
		close = 237,
		something = 238,
		seemed = 239,
		next = 240,
		hard = 241,
		open = 242,
		example = 243,
		beginning = 244,
		life = 245,
		always = 246,
		those = 247,
		both = 248,
		paper = 249,
		together = 250,
		got = 251,
		group = 252,
		often = 253,
		run = 254,
		important = 255,
		until = 256,
		children = 257,
		side = 258,
		feet = 259,
		car = 260,
		miles = 261,
		night = 262,
		walked = 263,
		white = 264,
		sea = 265,
		began = 266,
		grow = 267,
		took = 268,
		river = 269,
		four = 270,
		carry = 271,
		state = 272,
		once = 273,
		book = 274,
		hear = 275,
		stop = 276,
		without = 277,
		second = 278,
		late = 279,
		miss = 280,
		idea = 281,
		enough = 282,
		face = 283,
		watch = 284,
		far = 285,
		real = 286,
		almost = 287,
		let = 288,
		above = 289,
		sometimes = 290,
		mountains = 291,
		cut = 292,
		young = 293,
		talk = 294,
		soon = 295,
		list = 296,
		song = 297,
		leave = 298,
		family = 299,
		body = 300,
		music = 301,
		color = 302,
		being = 303,
		stand = 304,
		sun = 305,
		questions = 306,
		fish = 307,
		area = 308,
		mark = 309,
		dog = 310,
		horse = 311,
		birds = 312,
		problem = 313,
		complete = 314,
		room = 315,
		knew = 316,
		since = 317,
		ever = 318,
		piece = 319,
		told = 320,
		usually = 321,
		didnt = 322,
		friends = 323,
		easy = 324,
		heard = 325,
		order = 326,
		red = 327,
		door = 328,
		sure = 329,
		become = 330,
		top = 331,
		ship = 332,
		across = 333,
		today = 334,
		during = 335,
		short_x = 336,
		better = 337,
		best = 338,
		however = 339,
		low = 340,
		hours = 341,
		black = 342,
		products = 343,
		happened = 344,
		whole = 345,
		measure = 346,
		remember = 347,
		early = 348,
		waves = 349,
		reached = 350,
		listen = 351,
		wind = 352,
		rock = 353,
		space = 354,
		covered = 355,
		fast = 356,
		several = 357,
		hold = 358,
		himself = 359,
		toward = 360,
		five = 361,
		step = 362,
		morning = 363,
		passed = 364,
		vowel = 365,
		true_x = 366,
		hundred = 367,
		against = 368,
		pattern = 369,
		numeral = 370,
		table = 371,
		north = 372,
		slowly = 373,
		money = 374,
		map = 375,
		farm = 376,
		pulled = 377,
		draw = 378,
		voice = 379,
		seen = 380,
		cold = 381,
		cried = 382,
		plan = 383,
		notice = 384,
		south = 385,
		sing = 386,
		war = 387,
		ground = 388,
		fall = 389,
		king = 390,
		town = 391,
		ill = 392,
		unit = 393,
		figure = 394,
		certain = 395
    }

	/// <summary>
	/// Returns the text shown for a word. Keyword-suffixed members lose the _x, while i, ill, its,
	/// didnt and dont get their capital or apostrophe. Any other member falls through to its enum
	/// name, e.g. Words.people gives "people". The result is also the key GetSound(string) expects.
	/// </summary>
	public static string GetValue(Words word)
	{
		if(word == Words.as_x)
		{
			return "as";
		}
		else if(word == Words.do_x)
		{
			return "do";
		}
		else if(word == Words.for_x)
		{
			return "for";
		}
		else if(word == Words.i)
		{
			return "I";
		}
		else if(word == Words.ill)
		{
			return "I'll";
		}
		else if(word == Words.its)
		{
			return "it's";
		}
		else if(word == Words.if_x)
		{
			return "if";
		}
		else if(word == Words.in_x)
		{
			return "in";
		}
		else if(word == Words.is_x)
		{
			return "is";
		}
		else if(word == Words.short_x)
		{
			return "short";
		}		
		else if(word == Words.true_x)
		{
			return "true";
		}
		else if(word == Words.didnt)
		{
			return "didn't";
		}
		else if(word == Words.out_x)
		{
			return "out";
		}
		else if(word == Words.this_x)
		{
			return "this";
		}
		else if(word == Words.long_x)
		{
			return "long";
		}
		else if(word == Words.new_x)
		{
			return "new";
		}
		else if(word == Words.try_x)
		{
			return "try";
		}
		else if(word == Words.while_x)
		{
			return "while";
		}	
		else if(word == Words.dont)
		{
			return "don't";
		}
		// Enum ToString gives the member name, so a new member needs its own branch above only if
		// its name differs from its printed spelling.
		return word.ToString();
	}


	/// <summary>
	/// Loads the clip for a printed word as GetValue returns it. Apostrophe words are remapped to
	/// resource names without the apostrophe, "too" shares the "two" clip and "their" the "there"
	/// clip. Any other word is used as the resource path itself.
	/// </summary>
	public static AudioClip GetSound(string word)
	{
		if(word == "didn't")
		{
			return Resources.Load("didnt") as AudioClip;
		}
		else if(word == "don't")
		{
			return Resources.Load("dont") as AudioClip;
		}
		else if(word == "it's")
		{
			return Resources.Load("its") as AudioClip;
		}
		else if(word == "I'll")
		{
			return Resources.Load("ill") as AudioClip;
		}
		else if(word == "two")
		{
			return Resources.Load("two") as AudioClip;
		}
		else if(word == "too")
		{
			return Resources.Load("two") as AudioClip;
		}
		else if(word == "their")
		{
			return Resources.Load("there") as AudioClip;
		}
		// Resources.Load returns null when no asset exists at that path, and the as cast gives
		// null for an asset that is not an AudioClip, so callers can receive null.
		return Resources.Load(word) as AudioClip;
	}


	/// <summary>
	/// Instance overload keyed by enum. It maps keyword-suffixed names to their plain resource
	/// names; any other word is looked up by its printed spelling, as GetSound(string) does.
	/// </summary>
	public AudioClip GetSound(Words word)
	{
		if(word == Words.do_x)
		{
			return Resources.Load("do") as AudioClip;
		}
		else if(word == Words.for_x)
		{
			return Resources.Load("for") as AudioClip;
		}
		else if(word == Words.in_x)
		{
			return Resources.Load("in") as AudioClip;
		}
		else if(word == Words.is_x)
		{
			return Resources.Load("is") as AudioClip;
		}
		else if(word == Words.new_x)
		{
			return Resources.Load("new") as AudioClip;
		}
		else if(word == Words.out_x)
		{
			return Resources.Load("out") as AudioClip;
		}
		else if(word == Words.this_x)
		{
			return Resources.Load("this") as AudioClip;
		}
		
		else if(word == Words.ran)
		{
			return Resources.Load("ran") as AudioClip;
		}		
		else if(word == Words.too)
		{
			// In this overload too loads the "to" clip, whereas GetSound("too") loads "two".
			return Resources.Load("to") as AudioClip;
		}	
		else if(word == Words.their)
		{
			return Resources.Load("there") as AudioClip;
		}	
		// Everything else goes through GetValue and then the string overload, e.g. Words.didnt
		// gives "didn't", which loads Resources.Load("didnt"), and Words.i gives "I".
		return GetSound(GetValue(word));
	}

	/// <summary>
	/// Concatenates the lists of levels 1 through 15 in level order, 15 × 10 = 150 entries, and
	/// leaves out level 0. The loop bound is fixed at 15, independent of the cases in
	/// GetListForLevel.
	/// </summary>
	public static Words[] GetAllWords()
	{
		List<Words> returnList = new List<Words>();
		for(int i=1;i<=15;i++)
		{
			Words[] list = SightWords.GetListForLevel(i);
			for(int j=0;j<list.Length;j++)
			{
				returnList.Add(list[j]);
			}
		}
		return returnList.ToArray();
	}

	/// <summary>
	/// Loads the clip naming a single letter: "a" uses the "letterA" resource, "u" reuses the "you"
	/// word clip, and any other letter is loaded by the letter itself. The result is null when no
	/// such resource exists.
	/// </summary>
	public static AudioClip GetLetterName(string letter)
	{
		if(letter == "a")
		{
			return Resources.Load("letterA") as AudioClip;
		}
		else if(letter == "u")
		{
			return Resources.Load("you") as AudioClip;
		}
		return Resources.Load(letter) as AudioClip;
	}

	/// <summary>
	/// One array per level, returned by reference from GetListForLevel and GetList, so writing into
	/// one changes that level for every later caller.
	/// </summary>
	public static SightWords.Words[] wordListOne = new Words[]{Words.together,Words.got,Words.group,Words.often,Words.run,Words.important,Words.until,Words.children,Words.side,Words.feet};
	public static SightWords.Words[] wordListTwo = new Words[]{Words.car,Words.miles,Words.night,Words.walked,Words.white,Words.sea,Words.began,Words.grow,Words.took,Words.river };
	public static SightWords.Words[] wordListThree = new Words[]{Words.four,Words.carry,Words.state,Words.once,Words.book,Words.hear,Words.stop,Words.without,Words.second,Words.late};
	public static SightWords.Words[] wordListFour = new Words[]{Words.miss,Words.idea,Words.enough,Words.eat,Words.face,Words.watch,Words.far,Words.real,Words.almost,Words.let };
	public static SightWords.Words[] wordListFive = new Words[]{ Words.above,Words.girl,Words.sometimes,Words.mountains,Words.cut,Words.young,Words.talk,Words.soon,Words.list,Words.song};
 	public static SightWords.Words[] wordListSix = new Words[]{Words.leave,Words.family,Words.body,Words.music,Words.color,Words.being,Words.its,Words.your,Words.stand,Words.sun};
	public static SightWords.Words[] wordListSeven = new Words[]{Words.questions,Words.fish,Words.area,Words.mark,Words.dog,Words.horse,Words.birds,Words.problem,Words.complete,Words.room};
	public static SightWords.Words[] wordListEight = new Words[]{Words.knew,Words.since,Words.ever,Words.piece,Words.told,Words.usually,Words.didnt,Words.friends,Words.easy,Words.heard};
 	public static SightWords.Words[] wordListNine = new Words[]{Words.order,Words.red,Words.door,Words.sure,Words.become,Words.top,Words.ship,Words.across,Words.today,Words.during};
 	public static SightWords.Words[] wordListTen = new Words[]{Words.short_x,Words.better,Words.best,Words.however,Words.low,Words.hours,Words.black,Words.products,Words.happened,Words.whole};
 	public static SightWords.Words[] wordListEleven = new Words[]{Words.measure,Words.remember,Words.early,Words.waves,Words.reached,Words.listen,Words.wind,Words.rock,Words.space,Words.covered};
 	public static SightWords.Words[] wordListTwelve = new Words[]{Words.fast,Words.several,Words.hold,Words.himself,Words.toward,Words.five,Words.step,Words.morning,Words.passed,Words.vowel};
 	public static SightWords.Words[] wordListThirteen = new Words[]{Words.true_x,Words.hundred,Words.against,Words.pattern,Words.numeral,Words.table,Words.north,Words.slowly,Words.money,Words.map};
 	public static SightWords.Words[] wordListFourteen = new Words[]{Words.farm,Words.pulled,Words.draw,Words.voice,Words.seen,Words.cold,Words.cried,Words.plan,Words.notice,Words.south};
 	public static SightWords.Words[] wordListFifteen = new Words[]{Words.sing,Words.war,Words.ground,Words.fall,Words.king,Words.town,Words.ill,Words.unit,Words.figure,Words.certain};
 	/// <summary>
 	/// Level 0 holds eight words, so GetList(0, 10) pads through GenerateRandom. Since no level
 	/// lies below 0, the last two slots keep the enum default, Words.the.
 	/// </summary>
 	public static SightWords.Words[] wordListZero = new Words[]{Words.the,Words.i,Words.a,Words.to,Words.is_x,Words.my,Words.go,Words.me};


	/// <summary>
	/// Returns exactly size words for a level. A matching length returns the level array itself, a
	/// longer level gives a random subset, and a shorter one gives the level's words followed by
	/// random picks from lower levels. Example: GetList(4, 6) returns 6 of level 4's 10 words in
	/// random order. A level outside 0-15 throws from GetListForLevel.
	/// </summary>
	public static SightWords.Words[] GetList(int level,int size)
	{
		SightWords.Words[] list = GetListForLevel(level);
		// This branch hands out the shared static array, not a copy.
		if(list.Length == size)
			return list;
		else if(list.Length < size)
		{
			return GenerateRandom(size,level);
		}
		else if(list.Length > size)
		{
			return Prune(size,list);
		}
		return null;
	}
	
	/// <summary>
	/// Draws size distinct entries from a copy of list, removing each pick so nothing repeats. The
	/// result is in random order and list itself is untouched. size must not exceed list.Length:
	/// once the pool is empty, Random.Range(0, 0) returns 0 and pool[0] throws.
	/// </summary>
	public static SightWords.Words[] Prune(int size,SightWords.Words[] list)
	{
		List<Words> pool = new List<Words>(list);
		SightWords.Words[] newList = new Words[size];
		
		for(int i =0; i <size;i++)
		{
			// The int overload of Range excludes its upper bound, so p is always a valid index
			// into the current pool.
			int p = UnityEngine.Random.Range(0,pool.Count);
			newList[i] = pool[p];
			pool.RemoveAt(p);
		}
		return newList;
	}
	
	/// <summary>
	/// Fills the first slots with level highestIncluded's list in its own order, then fills the
	/// rest with distinct random picks from all levels below it. Example: size 15 with
	/// highestIncluded 3 copies level 3's 10 words, then draws 5 from the 28 words of levels 0-2 (8
	/// + 10 + 10).
	/// </summary>
	public static SightWords.Words[] GenerateRandom(int size,int highestIncluded)
	{
		
		SightWords.Words[] newList = new Words[size];
		
		List<Words> pool = new List<Words>();
		SightWords.Words[] currentList = GetListForLevel(highestIncluded);
		int j =0;
		// j carries on into the fill loop, so padding starts right after the copied words. If size
		// is below the level's length, only the first size words are copied and nothing is drawn.
		for(; j < currentList.Length && j < size;j++)
		{
			newList[j] = currentList[j];
		}
		
		for(int i=0; i<=highestIncluded-1;i++)
		{
			currentList = GetListForLevel(i);
			for(int k=0; k < currentList.Length; k++)
			{
				pool.Add(currentList[k]);
			}
		}
		
		// Stops when size is reached or the pool runs dry. Any slots left over keep the default
		// value 0, Words.the.
		for(; pool.Count>0 && j <size;j++)
		{
			int p = UnityEngine.Random.Range(0,pool.Count);
			newList[j] = pool[p];
			pool.RemoveAt(p);
		}
		return newList;
	}

	/// <summary>
	/// Returns a shuffled copy: each input element in turn goes to a random free slot, retrying
	/// until an unused one turns up, so every element appears exactly once. A null input returns
	/// null, an empty array returns an empty array, and the input is not modified.
	/// </summary>
	public static SightWords.Words[] MixUp(SightWords.Words[] wordList)
	{
		SightWords.Words[] newList = null;
		
		bool[] blackList = new bool[wordList != null ? wordList.Length : 0];
		for(int i=0; i<blackList.Length; i++)
			blackList[i] = false;
		
		if(wordList != null)
		{
			newList = new SightWords.Words[wordList.Length];
			for(int i=0; i<newList.Length; i++)
			{
				int index = UnityEngine.Random.Range(0,newList.Length);
				// Retries grow likelier as slots fill and the last element may need many draws,
				// but a free slot always exists because slots and elements are equal in number.
				while(blackList[index])
				{
					index = UnityEngine.Random.Range(0,newList.Length);
				}
				newList[index] = wordList[i];
				blackList[index] = true;
			}
		}
		return newList;
	}
	
	/// <summary>
	/// Builds a size-long array holding every entry of listOne plus size - listOne.Length distinct
	/// entries picked at random from listTwo, all at random positions. Example: size 5 with listOne
	/// of 3 and listTwo of 10 puts the 3 in random slots, then 2 different listTwo entries fill the
	/// two free slots. Requires listOne.Length &lt;= size and size - listOne.Length &lt;=
	/// listTwo.Length, or the retry loops below cannot finish. Equal entries across the two lists
	/// are not filtered.
	/// </summary>
	public static SightWords.Words[] CombineLists(int size,SightWords.Words[] listOne,SightWords.Words[] listTwo)
	{
		SightWords.Words[] newList = new SightWords.Words[size];
		
		bool[] blackList = new bool[size];
		for(int i=0; i<blackList.Length; i++)
			blackList[i] = false;
		
		for(int i=0; i<listOne.Length; i++)
		{
			int index = UnityEngine.Random.Range(0,newList.Length);
			while(blackList[index])
			{
				index = UnityEngine.Random.Range(0,newList.Length);
			}
			newList[index] = listOne[i];
			blackList[index] = true;
		}
		
		// Marks listTwo indexes already taken so the same entry is not used twice.
		bool[] blackList2 = new bool[listTwo.Length];
		
		for(int i=0; i < size - listOne.Length; i++)
		{
			int index = UnityEngine.Random.Range(0,listTwo.Length);
			while(blackList2[index])
			{
				index = UnityEngine.Random.Range(0,listTwo.Length);
			}
			
			// index chooses the listTwo entry and index2 its destination slot, each through its
			// own retry loop.
			int index2 = UnityEngine.Random.Range(0,newList.Length);
			while(blackList[index2])
			{
				index2 = UnityEngine.Random.Range(0,newList.Length);
			}
			
			newList[index2] = listTwo[index];
			blackList[index2] = true;
			blackList2[index] = true;
		}
		
		return newList;
	}


	/// <summary>
	/// Maps levels 0-15 to their static arrays and returns the array itself. Any other number
	/// throws UnassignedReferenceException, which GetList, GenerateRandom and GetAllWords let
	/// propagate.
	/// </summary>
	public static SightWords.Words[] GetListForLevel(int levelNum)
	{		
		switch(levelNum)
		{
		case 0:
			return wordListZero;
		case 1:
			return wordListOne;
		case 2:
			return wordListTwo;
		case 3:
			return wordListThree;
		case 4:
			return wordListFour;
		case 5:
			return wordListFive;
		case 6:
			return wordListSix;
		case 7:
			return wordListSeven;
		case 8:
			return wordListEight;
		case 9:
			return wordListNine;
		case 10:
			return wordListTen;
		case 11:
			return wordListEleven;
		case 12:
			return wordListTwelve;
		case 13:
			return wordListThirteen;
		case 14:
			return wordListFourteen;
		case 15:
			return wordListFifteen;
		default:
			throw new UnassignedReferenceException( "Level not in range 0-15: " + levelNum);
		}	
	}

}
