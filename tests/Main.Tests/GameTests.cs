/*
 * Drives Main through whole game scenarios and checks its public fields, the saved PlayerPrefs and
 * the Texts and Images of the built scene. Each scenario starts from NewGame, which wipes
 * PlayerPrefs and builds a fresh scene. Continue then plays that game past midnight so it saves,
 * lets the test write PlayerPrefs, and starts a second Main that loads them. Tests run one at a
 * time because PlayerPrefs, Scene and Time are static and shared.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test drives Main as the host does: Start, then Update once a frame of one second
// (ten game minutes at Time_Math 10).
public class GameTests
{
	static void Frames(Main main, int n)
	{
		for (int i = 0; i < n; i++)
		{
			UnityEngine.Time.deltaTime = 1f;
			main.Update();
		}
	}

	static Main NewGame()
	{
		// Only the in-memory store is cleared, so Start finds no saved keys; the JSON file on disk
		// keeps its old content.
		PlayerPrefs.DeleteAll();
		Main main = Scene.Build();
		main.Start();
		return main;
	}

	// A new game played past 0:00 saves; the edit stands for the absent screens; a fresh scene continues.
	static Main Continue(Action edit)
	{
		// 103 frames of ten minutes from Time 420 (7:00) reach 420 + 1030 = 1450, ten minutes past
		// midnight of day 2, after the 0:00 save.
		Frames(NewGame(), 103);
		edit();
		// Build destroys the old canvas and clears Texts, so the second Main finds fresh objects
		// while PlayerPrefs keeps the saved game and the edits.
		Main main = Scene.Build();
		main.Start();
		return main;
	}

	static void OnQuest(string quest, string name, int hp, int str)
	{
		PlayerPrefs.SetString("staff_001_Quest", quest);
		PlayerPrefs.SetString("quest_name_staff001", name);
		PlayerPrefs.SetInt("BattleOnce001", 0);
		PlayerPrefs.SetInt("staff_001_Hp00", hp);
		PlayerPrefs.SetInt("staff_001_Str", str);
		PlayerPrefs.SetInt("staff_001_Luk", 0);
		PlayerPrefs.SetInt("staff_001_Mp00", 0);
	}

	static void RunUntil(Main main, Func<bool> done)
	{
		// The 20000-frame cap stops a scenario that never meets its condition, and the assert then
		// fails the test instead of looping forever.
		for (int i = 0; i < 20000 && !done(); i++) Frames(main, 1);
		Assert.True(done());
	}

	static string Log001(Main main) => main.BattleText001_01;

	[Fact]
	public void NewGameSetsUpTheGuildAndItsFirstAdventurer()
	{
		Main main = NewGame();
		// Time counts minutes of the day, so 420 is 7:00, and one frame later the hour still reads
		// 07.
		Assert.Equal((100, 1, 1, 420f, 10), (main.Year, main.Month, main.Days, main.Time, main.Time_Math));
		Assert.Equal(("001", 100, 10), (main.SelectSecretary, main.GuildMoney, main.GuildMagicStone));
		Assert.Equal(1, main.ExpansionBlacksmithLv);
		Assert.Equal("LvUp時、STRにボーナス", main.ExpansionBlacksmith);
		Assert.Equal(("staff_001", 1), (main.staff_001_FileName, main.staff_001_Lv));
		Assert.True(main.staff_001_Hp00 > 0 && !string.IsNullOrEmpty(main.staff_001_Name));
		Assert.Null(main.staff_002_Name);
		Frames(main, 1);
		Assert.Equal("07", main.jikoku_0ume);
		string[] labels = Scene.Texts.Where(t => t.gameObject.name == "Quest").Select(t => t.text).ToArray();
		Assert.Equal(Enumerable.Repeat("ギルド待機中", 5), labels);
	}

	[Fact]
	public void DayPlayedPastMidnightSavesAndTheNextStartContinues()
	{
		Main first = NewGame();
		Frames(first, 100);
		// These changes, made to the live Main before midnight, are part of the 0:00 save, as the
		// reloaded 777 and 42 show.
		first.GuildMoney = 777;
		first.Enemy005DEX00 = 42;
		Frames(first, 3);
		Assert.Equal((2, "00"), (first.Days, first.jikoku_0ume));

		Main main = Scene.Build();
		main.Start();
		Assert.Equal((100, 1, 2, 777, 42), (main.Year, main.Month, main.Days, main.GuildMoney, main.Enemy005DEX00));
		Assert.Equal((first.staff_001_Name, first.staff_001_Hp00), (main.staff_001_Name, main.staff_001_Hp00));
		Assert.Equal(3, main.FlagSelectTab);
		Assert.NotNull(GameObject.Find("Canvas/Staff/Staff_001/StaffPanel_001").GetComponent<Image>().sprite);
		Assert.Null(GameObject.Find("Canvas/Staff/Staff_002/StaffPanel_002").GetComponent<Image>().sprite);
	}

	[Fact]
	public void TheYearTurnsAtMidnightOfTheLastDay()
	{
		// 1435 plus one ten-minute frame gives 1445, past midnight of 31 December, so the date
		// becomes 1 January of year 101 and is saved.
		Main main = Continue(() => { PlayerPrefs.SetInt("Month", 12); PlayerPrefs.SetInt("Days", 31); PlayerPrefs.SetFloat("Time", 1435f); });
		Frames(main, 1);
		Assert.Equal((101, 1, 1), (main.Year, main.Month, main.Days));
		Assert.Equal(101, PlayerPrefs.GetInt("Year"));
	}

	[Fact]
	public void StrongAdventurerClearsTheQuest()
	{
		Main main = Continue(() => { OnQuest("1", "森のスライム退治", 1000, 300); PlayerPrefs.SetInt("ExpansionBarLv", 2); });
		int before = main.GuildMoney;
		RunUntil(main, () => main.staff_001_Quest == "0");
		string log = Log001(main);
		Assert.Contains("「森のスライム退治」に出発", log);
		Assert.Matches("(スライム|大コウモリ)</color>が現れた！", log);
		Assert.Contains("はクエストをクリアした！\nクエストクリア報酬として150G獲得した", log);
		// The gold from each defeat line of the log is summed, so the expected money is the start
		// plus the 150 reward plus that sum.
		int enemyGold = Regex.Matches(log, @"の経験値と(\d+)Gを獲得した").Sum(m => int.Parse(m.Groups[1].Value));
		Assert.Equal(3, Regex.Matches(log, "を倒した！").Count);
		Assert.Equal(before + 150 + enemyGold, main.GuildMoney);
		Assert.Equal(1, main.staff_001_ClearQuest);
		Assert.Equal("森のスライム退治", Scene.Texts[0].text);
		Frames(main, 1);
		Assert.Equal("ギルド待機中", Scene.Texts[0].text);
	}

	[Fact]
	public void HealingEnemyBelowAQuarterOfItsTableHpCastsItsSpell()
	{
		// Fields are set on a live Main with nothing saved, which places staff 001 in battle with
		// a shaman that has 5 HP and 20 MP and a heal costing 5 MP.
		Main main = NewGame();
		(main.staff_001_Quest, main.BattleOnce001, main.EnemyBattleTimes001, main.BattleEnemySearch001, main.BattleEnemyOnce001) = ("2", 1, 1, 0, 1);
		(main.staff_001_Hp, main.staff_001_Mp, main.staff_001_Str, main.staff_001_Luk) = (1000, 0, 1, 0);
		(main.EnemyLevel001, main.Enemy001, main.EnemyHP001, main.EnemyMP001, main.EnemySTR001, main.EnemyVIT001, main.EnemyDEX001) = (4, "ゴブリンシャーマン", 5, 20, 14, 6, 9);
		(main.EnemyMagic001, main.EnemyMagic001Effect00, main.EnemyMagic001Effect01, main.EnemyMagic001MP) = ("ヒール", 0, 15, 5);
		RunUntil(main, () => Regex.IsMatch(Log001(main), "ゴブリンシャーマン</color>(は|の攻撃)"));
		Assert.Contains("ゴブリンシャーマン</color>はヒールを唱えた！", Log001(main));
		// One cast leaves 20 - 5 = 15 MP.
		Assert.Equal(15, main.EnemyMP001);
	}

	[Fact]
	public void WeakAdventurerFailsAndTheMoneyFloorsAtZero()
	{
		// 300G minus the 800G penalty would be -500, and the assert at the end expects the floor
		// of 0.
		Main main = Continue(() => { OnQuest("4", "竜の谷", 1, 1); PlayerPrefs.SetInt("GuildMoney", 300); });
		RunUntil(main, () => main.staff_001_Quest == "0");
		Assert.Contains("はクエストに失敗した！\n800G失った", Log001(main));
		Assert.Equal(0, main.GuildMoney);
		Assert.Equal((1, 1), (main.SecretaryDisplay, main.Secretary_Circumstances));
		Assert.Contains(main.staff_001_Name + "</color>さんがクエスト失敗", main.SecretaryWord);
		Frames(main, 1);
		Assert.Equal("ギルド待機中", Scene.Texts[0].text);
	}

	[Fact]
	public void WinLevelsUpEveryAdventurerWithEnoughExpButNoEmptySlot()
	{
		// Staff 001 lacks one exp for Lv 2, staff 002 already has enough for two levels, and slot
		// 003 stays empty.
		Main main = Continue(() =>
		{
			OnQuest("1", "森のスライム退治", 1000, 300);
			PlayerPrefs.SetInt("staff_001_exp", 9);
			PlayerPrefs.SetInt("ExpansionBlacksmithLv", 3);
			PlayerPrefs.SetInt("ExpansionCasinoLv", 2);
			PlayerPrefs.SetString("staff_002_Name", "リナ");
			PlayerPrefs.SetInt("staff_002_Lv", 1);
			PlayerPrefs.SetInt("staff_002_exp", 89);
			PlayerPrefs.SetInt("LvUp_staff_002_Vit", 4);
		});
		(int hp00, int mp00, int vit, int spell, int mp) = (main.staff_001_Hp00, main.staff_001_Mp00, main.staff_001_Vit, main.staff_001MagicEffect01, main.staff_001MagicMP);
		RunUntil(main, () => main.staff_001_exp >= 10);
		Assert.Equal(2, main.staff_001_Lv);
		// STR gains its level-up amount plus 3 at Blacksmith Lv 3, and LUK its amount plus 2 at
		// Casino Lv 2.
		Assert.Equal(300 + main.LvUp_staff_001_Str + 3, main.staff_001_Str);
		Assert.Equal(0 + main.LvUp_staff_001_Luk + 2, main.staff_001_Luk);
		Assert.Equal(vit + main.LvUp_staff_001_Vit + 1, main.staff_001_Vit);
		Assert.Equal((hp00 + main.LvUp_staff_001_Hp, mp00 + main.LvUp_staff_001_Mp), (main.staff_001_Hp00, main.staff_001_Mp00));
		Assert.Equal((spell + main.LvUp_staff_001MagicEffect01, mp + main.LvUp_staff_001MagicMP), (main.staff_001MagicEffect01, main.staff_001MagicMP));
		// 89 exp passes the 10 and 40 of Lv 1 and 2 but not the 90 of Lv 3: two levels, each with the SteelMill bonus.
		Assert.Equal((3, 2 * (4 + 1)), (main.staff_002_Lv, main.staff_002_Vit));
		Assert.Equal(0, main.staff_003_Lv);
	}

	[Fact]
	public void LogPastItsBoundMovesDownOnePart()
	{
		string longLog = new string('あ', 6000);
		Main main = Continue(() =>
		{
			PlayerPrefs.SetString("BattleText001_01", longLog);
			PlayerPrefs.SetString("BattleText001_09", "九");
			PlayerPrefs.SetString("BattleText001_10", "十");
		});
		// The 6000 characters in part 01 exceed its bound, so Start moves each part down one: 01
		// empties, 02 gets the long text and 10 gets what 09 held.
		Assert.Equal((string.Empty, longLog, "九"), (main.BattleText001_01, main.BattleText001_02, main.BattleText001_10));
		Frames(main, 1);
		// Texts[2] is BattleText_02 of Details001, because each staff block adds a Quest text and
		// then ten log texts.
		Assert.Equal(longLog, Scene.Texts[2].text);
	}
}
