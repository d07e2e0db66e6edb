/*
 * Writes a snapshot of Main's game state into Unity's PlayerPrefs key-value store and then flushes
 * it to disk. The single method, Save, copies each value into a key spelled exactly like the
 * member it comes from. It picks SetInt, SetFloat or SetString to suit the value's type. It also
 * pulls a few values from Button_Secretary, Button_Staff and Button_QuestList. Data flows one way
 * only, from fields to storage: nothing is read back, validated or recomputed here. Apart from
 * PlayerPrefs, the only state it changes is Newgame, which it forces to 1 before writing. The
 * closing PlayerPrefs.Save call is what makes all earlier writes durable.
 */
using UI;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic; // listを使用可能にする
using System.Linq; // indexof使用可能

public partial class Main : MonoBehaviour {
	/// <summary>
	/// Takes no arguments and returns nothing; its whole effect is the PlayerPrefs writes plus the
	/// change to Newgame. Each SetX call only updates Unity's in-memory preference table, and
	/// nothing reaches disk until the final Save call. A newly persisted field therefore needs its
	/// SetX line before that call. Keys are case-sensitive strings, so changing even one letter of
	/// a key stores the value where a reader using the old spelling will not find it.
	/// </summary>
	private void Save()
	{
		// Newgame is set to 1 on every save, whatever it held before. After any call, both the
		// field and the stored key read 1. A store that has never been saved has no such key, and
		// GetInt then returns the default its caller passes, or 0 if none is given.
		Newgame = 1;
		// Comes after the assignment above, so the value stored here is always 1, never the
		// field's earlier value. Swapping these two lines would store the old value instead.
		PlayerPrefs.SetInt("Newgame", Newgame);  // ゲーム開始フラグ
		// Stored as a plain int with no check against Days or any other counter, so whatever the
		// field holds is kept unchanged.
		PlayerPrefs.SetInt("Review_History", Review_History);  // レビュー最終日記憶
		// Read from Button_Secretary rather than from Main, so it captures that member's value at
		// the moment Save runs. A later change there is not stored until the next save.
		PlayerPrefs.SetInt("iNewGame", Button_Secretary.iNewGame);  // 新ゲーム開始フラグ（秘書専用）
		// SetInt keeps the full 32-bit signed range, so the balance is stored exactly with no
		// clamping. A negative or very large amount is saved as it stands.
		PlayerPrefs.SetInt("GuildMoney", GuildMoney);  // 所持金

		// スマートフォンゲームの説明用proj  202006tekito////
		PlayerPrefs.SetInt("ExpansionCounterLv", ExpansionCounterLv);  // 拡張受付の現在のレベル
		// Current levels of ten facilities, from Counter through DEX, each under
		// Expansion<Facility>Lv. The facility names repeat in the same order across the level,
		// name and fee groups below. Comparing the groups side by side makes a misspelled or
		// missing key easy to spot.
		PlayerPrefs.SetInt("ExpansionBBSLv", ExpansionBBSLv);  // 拡張依頼掲示板の現在のレベル
		PlayerPrefs.SetInt("ExpansionBarLv", ExpansionBarLv);  // 拡張酒場の現在のレベル
		PlayerPrefs.SetInt("ExpansionBlacksmithLv", ExpansionBlacksmithLv);  // 拡張鍛冶屋の現在のレベル
		PlayerPrefs.SetInt("ExpansionSteelMillLv", ExpansionSteelMillLv);  // 拡張製鋼所の現在のレベル
		PlayerPrefs.SetInt("ExpansionMagicalSchoolLv", ExpansionMagicalSchoolLv);  // 拡張魔法学校の現在のレベル
		PlayerPrefs.SetInt("ExpansionChurchLv", ExpansionChurchLv);  // 拡張教会の現在のレベル
		PlayerPrefs.SetInt("ExpansionCasinoLv", ExpansionCasinoLv);  // 拡張カジノの現在のレベル
		PlayerPrefs.SetInt("ExpansionTrainStationLv", ExpansionTrainStationLv);  // 拡張魔導列車の現在のレベル
		PlayerPrefs.SetInt("ExpansionDEXLv", ExpansionDEXLv);  // 拡張掲示板の現在のレベル

		// 最大レベル
		PlayerPrefs.SetInt("ExpansionBBSMaxLv", ExpansionBBSMaxLv);
		// Upper limits are stored independently of the current levels above. Nothing here keeps a
		// current level at or below its maximum; each int is written as the field holds it.
		PlayerPrefs.SetInt("ExpansionBarMaxLv", ExpansionBarMaxLv);
		PlayerPrefs.SetInt("ExpansionBlacksmithMaxLv", ExpansionBlacksmithMaxLv);
		PlayerPrefs.SetInt("ExpansionSteelMillMaxLv", ExpansionSteelMillMaxLv);
		PlayerPrefs.SetInt("ExpansionMagicalSchoolMaxLv", ExpansionMagicalSchoolMaxLv);
		PlayerPrefs.SetInt("ExpansionChurchMaxLv", ExpansionChurchMaxLv);
		PlayerPrefs.SetInt("ExpansionCasinoMaxLv", ExpansionCasinoMaxLv);
		PlayerPrefs.SetInt("ExpansionTrainStationMaxLv", ExpansionTrainStationMaxLv);
		PlayerPrefs.SetInt("ExpansionDEXMaxLv", ExpansionDEXMaxLv);


		// Each facility's level name is a separate string key from its numeric level. This method
		// does not derive one from the other, so they agree when read back only if they agreed
		// when Save ran.
		PlayerPrefs.SetString("ExpansionCounter", ExpansionCounter);  // 拡張受付のレベル名称
		PlayerPrefs.SetString("ExpansionBBS", ExpansionBBS);  // 拡張依頼掲示板のレベル名称
		PlayerPrefs.SetString("ExpansionBar", ExpansionBar);  // 拡張酒場のレベル名称
		PlayerPrefs.SetString("ExpansionBlacksmith", ExpansionBlacksmith);  // 拡張鍛冶屋のレベル名称
		PlayerPrefs.SetString("ExpansionSteelMill", ExpansionSteelMill);  // 拡張製鋼所のレベル名称
		PlayerPrefs.SetString("ExpansionMagicalSchool", ExpansionMagicalSchool);  // 拡張魔法学校のレベル名称
		PlayerPrefs.SetString("ExpansionChurch", ExpansionChurch);  // 拡張教会のレベル名称
		PlayerPrefs.SetString("ExpansionCasino", ExpansionCasino);  // 拡張カジノのレベル名称
		PlayerPrefs.SetString("ExpansionTrainStation", ExpansionTrainStation);  // 拡張魔導列車のレベル名称
		PlayerPrefs.SetString("ExpansionDEX", ExpansionDEX);  // 拡張掲示板のレベル名称

		// Level-up fees, one int per facility in the same facility order as the groups above. The
		// fee is stored rather than recomputed, so a value read back is whatever fee was current
		// at save time.
		PlayerPrefs.SetInt("ExpansionCounter_LvUpMoney", ExpansionCounter_LvUpMoney);  // レベルアップ料金
		PlayerPrefs.SetInt("ExpansionBBS_LvUpMoney", ExpansionBBS_LvUpMoney);  // レベルアップ料金
		PlayerPrefs.SetInt("ExpansionBar_LvUpMoney", ExpansionBar_LvUpMoney);  // レベルアップ料金
		PlayerPrefs.SetInt("ExpansionBlacksmith_LvUpMoney", ExpansionBlacksmith_LvUpMoney);  // レベルアップ料金
		PlayerPrefs.SetInt("ExpansionSteelMill_LvUpMoney", ExpansionSteelMill_LvUpMoney);  // レベルアップ料金
		PlayerPrefs.SetInt("ExpansionMagicalSchool_LvUpMoney", ExpansionMagicalSchool_LvUpMoney);  // レベルアップ料金
		PlayerPrefs.SetInt("ExpansionChurch_LvUpMoney", ExpansionChurch_LvUpMoney);  // レベルアップ料金
		PlayerPrefs.SetInt("ExpansionCasino_LvUpMoney", ExpansionCasino_LvUpMoney);  // レベルアップ料金
		PlayerPrefs.SetInt("ExpansionTrainStation_LvUpMoney", ExpansionTrainStation_LvUpMoney);  // レベルアップ料金
		PlayerPrefs.SetInt("ExpansionDEX_LvUpMoney", ExpansionDEX_LvUpMoney);  // レベルアップ料金


		// Closes the facility section. The flag is stored as an int, so its exact value carries
		// over to any later session that reads this key.
		PlayerPrefs.SetInt("FlagSelectTab4Once", FlagSelectTab4Once);  //  こえかけ小コースフラグ
		// スマートフォンゲームの説明用proj  202006tekito////


		PlayerPrefs.SetFloat("Time", Time);  // 時計の時間を記録
		// The value saved just above under "Time" comes from a member of Main named Time, not from
		// the UnityEngine.Time class, since a type cannot be passed as an argument. It goes
		// through SetFloat and keeps 32-bit float precision, while Time2 and the other clock
		// values here are ints.
		PlayerPrefs.SetInt("Time2", Time2);  // 時計の時間を記録
		// Jikoku and Fun are stored as raw ints; SetInt does not check that they fall in any clock
		// range.
		PlayerPrefs.SetInt("Jikoku", Jikoku);  // 時計の時
		PlayerPrefs.SetInt("Fun", Fun);  // 時計の分
		PlayerPrefs.SetInt("Year", Year);  // 年
		PlayerPrefs.SetInt("Month", Month);  // 月
		// The clock is kept in two forms: the Jikoku and Fun ints above, and these prebuilt
		// strings. Save copies both without checking that they match, so the two forms agree after
		// loading only if they agreed when Save ran.
		PlayerPrefs.SetString("jikoku_0ume", jikoku_0ume);  //時報の時を0を足して文字列に
		PlayerPrefs.SetString("fun_0ume", fun_0ume);  //時報の分を0を足して文字列に
		// Time_Math and timer_stop share the same existing comment but are separate keys, each
		// saved from its own field.
		PlayerPrefs.SetInt("Time_Math", Time_Math);  // 時計をストップする時間
		PlayerPrefs.SetInt("timer_stop", timer_stop);  // 時計をストップする時間
		// The elapsed-day count is stored raw; SetInt keeps it exact across the whole int range.
		PlayerPrefs.SetInt("Days", Days);  // 経過日数

		// Secretary screen state follows as two ints and two strings plus a status int.
		// SecretaryWord is stored as its full text rather than as an index, so the string read
		// back is exactly the one held at save time.
		PlayerPrefs.SetInt("FlagSelectTab", FlagSelectTab);  // 秘書一覧の判定変数
		PlayerPrefs.SetString("SelectSecretary", SelectSecretary);  // 秘書一覧の判定変数
		PlayerPrefs.SetInt("SecretaryDisplay", SecretaryDisplay);  // 秘書吹き出しの表示
		PlayerPrefs.SetString("SecretaryWord", SecretaryWord);  // 秘書のちょっかい文
		PlayerPrefs.SetInt("Secretary_Circumstances", Secretary_Circumstances);  //  秘書の状況判断

		// Three card counts with one key per slot, using the same 0 to 2 numbering as the panel
		// keys that follow.
		PlayerPrefs.SetInt("CardNum0", CardNum0);  // カードの枚数
		PlayerPrefs.SetInt("CardNum1", CardNum1);  // カードの枚数
		PlayerPrefs.SetInt("CardNum2", CardNum2);  // カードの枚数


		// Panel strings for slots 0, 1 and 2, copied as text exactly as they stand, like the clock
		// strings above.
		PlayerPrefs.SetString("panel0_0ume", panel0_0ume);  //文字を0を足して文字列に
		PlayerPrefs.SetString("panel1_0ume", panel1_0ume);  //文字を0を足して文字列に
		PlayerPrefs.SetString("panel2_0ume", panel2_0ume);  //文字を0を足して文字列に
		// columnLength, fuki_row and rowLength are written back to back, and no field changes
		// between the writes, so the three stored values come from the same moment.
		PlayerPrefs.SetInt("columnLength", columnLength);  // 空白を除いた配列長
		PlayerPrefs.SetInt("fuki_row", fuki_row);  // スタッフ位置
		PlayerPrefs.SetInt("rowLength", rowLength);	// 配列長
		// onceflag shares its existing comment with Once_F further down, but they are two distinct
		// keys saved from two distinct fields.
		PlayerPrefs.SetInt("onceflag", onceflag);  // カウンター初回判定変数

		//共通用
		PlayerPrefs.SetInt("QuestStaffDisplay", QuestStaffDisplay);
		// NewStaff and Number_of_staff are plain ints. Nothing here ties Number_of_staff to the
		// five staff blocks below, which are all written on every save whatever the count is.
		PlayerPrefs.SetInt("NewStaff", NewStaff);
		PlayerPrefs.SetInt("Number_of_staff", Number_of_staff);

		//職員：最初からあるやつ////
		//基本情報
		PlayerPrefs.SetString("staff_001_FileName", staff_001_FileName);
		// First of five staff blocks, 001 to 005, with the same layout: identity strings, quest
		// progress and level, current stats, then level-up values. Every block is written on each
		// call, so after one save each staff key exists. GetX then returns the saved value rather
		// than a default.
		PlayerPrefs.SetString("staff_001_Stutas", staff_001_Stutas);
		PlayerPrefs.SetString("staff_001_Name", staff_001_Name);
		PlayerPrefs.SetString("staff_001_Sex", staff_001_Sex);
		// The quest string and the three quest ints that follow are independent keys. ClearQuest,
		// LastQuest and QuestJikoku keep their stored values whatever the quest string holds.
		PlayerPrefs.SetString("staff_001_Quest", staff_001_Quest);
		PlayerPrefs.SetInt("staff_001_ClearQuest", staff_001_ClearQuest);
		PlayerPrefs.SetInt("staff_001_LastQuest", staff_001_LastQuest);
		PlayerPrefs.SetInt("staff_001_QuestJikoku", staff_001_QuestJikoku);
		// Experience and level are stored side by side without recomputing one from the other, so
		// the pair is read back exactly as it was held.
		PlayerPrefs.SetInt("staff_001_exp", staff_001_exp);
		PlayerPrefs.SetInt("staff_001_Lv", staff_001_Lv);

		//ステータス

		PlayerPrefs.SetInt("staff_001_Hp", staff_001_Hp);
		// Hp and Mp are saved next to Hp00 and Mp00 as four separate ints. Save neither clamps a
		// current value to its 00 partner nor derives one from the other, so any relation between
		// them survives only if the fields kept it.
		PlayerPrefs.SetInt("staff_001_Mp", staff_001_Mp);
		PlayerPrefs.SetInt("staff_001_Hp00", staff_001_Hp00);
		PlayerPrefs.SetInt("staff_001_Mp00", staff_001_Mp00);
		PlayerPrefs.SetInt("staff_001_Str", staff_001_Str);
		PlayerPrefs.SetInt("staff_001_Vit", staff_001_Vit);
		PlayerPrefs.SetInt("staff_001_Dex", staff_001_Dex);
		PlayerPrefs.SetInt("staff_001_Int", staff_001_Int);
		PlayerPrefs.SetInt("staff_001_Mnd", staff_001_Mnd);
		PlayerPrefs.SetInt("staff_001_Luk", staff_001_Luk);
		PlayerPrefs.SetString("staff_001_Job", staff_001_Job);
		// This key has no underscore between 001 and Magic, unlike the _Job key above. A reader
		// must use exactly this spelling to find the value. The same pattern recurs in every
		// staff, Panel_staff and LvUp block in this method.
		PlayerPrefs.SetString("staff_001Magic", staff_001Magic);
		PlayerPrefs.SetInt("staff_001MagicEffect00", staff_001MagicEffect00);
		PlayerPrefs.SetInt("staff_001MagicEffect01", staff_001MagicEffect01);
		PlayerPrefs.SetInt("staff_001MagicMP", staff_001MagicMP);

		//レベルアップステータス用
		PlayerPrefs.SetInt("LvUp_staff_001_Hp", LvUp_staff_001_Hp);
		// The level-up group has no Hp00, Mp00 or MagicEffect00 key. Only the values listed here
		// are kept for the level-up side of staff 001.
		PlayerPrefs.SetInt("LvUp_staff_001_Mp", LvUp_staff_001_Mp);

		PlayerPrefs.SetInt("LvUp_staff_001_Str", LvUp_staff_001_Str);
		PlayerPrefs.SetInt("LvUp_staff_001_Vit", LvUp_staff_001_Vit);
		PlayerPrefs.SetInt("LvUp_staff_001_Dex", LvUp_staff_001_Dex);
		PlayerPrefs.SetInt("LvUp_staff_001_Int", LvUp_staff_001_Int);
		PlayerPrefs.SetInt("LvUp_staff_001_Mnd", LvUp_staff_001_Mnd);
		PlayerPrefs.SetInt("LvUp_staff_001_Luk", LvUp_staff_001_Luk);
		// MagicEffect01 and MagicMP level-up values use the same underscore-free Magic spelling as
		// the status keys above.
		PlayerPrefs.SetInt("LvUp_staff_001MagicEffect01", LvUp_staff_001MagicEffect01);
		PlayerPrefs.SetInt("LvUp_staff_001MagicMP", LvUp_staff_001MagicMP);
		//////最初からある職員///////




		//職員：最初からあるやつ002 拡張用
		//基本情報
		PlayerPrefs.SetString("staff_002_FileName", staff_002_FileName);
		// Same layout as the 001 block with only the number changed. A new per-staff value needs a
		// line in all five staff blocks to keep the key sets parallel.
		PlayerPrefs.SetString("staff_002_Stutas", staff_002_Stutas);
		PlayerPrefs.SetString("staff_002_Name", staff_002_Name);
		PlayerPrefs.SetString("staff_002_Sex", staff_002_Sex);
		PlayerPrefs.SetString("staff_002_Quest", staff_002_Quest);
		PlayerPrefs.SetInt("staff_002_ClearQuest", staff_002_ClearQuest);
		PlayerPrefs.SetInt("staff_002_LastQuest", staff_002_LastQuest);
		PlayerPrefs.SetInt("staff_002_QuestJikoku", staff_002_QuestJikoku);
		PlayerPrefs.SetInt("staff_002_exp", staff_002_exp);
		PlayerPrefs.SetInt("staff_002_Lv", staff_002_Lv);

		//ステータス

		PlayerPrefs.SetInt("staff_002_Hp", staff_002_Hp);
		PlayerPrefs.SetInt("staff_002_Mp", staff_002_Mp);
		PlayerPrefs.SetInt("staff_002_Hp00", staff_002_Hp00);
		PlayerPrefs.SetInt("staff_002_Mp00", staff_002_Mp00);
		PlayerPrefs.SetInt("staff_002_Str", staff_002_Str);
		PlayerPrefs.SetInt("staff_002_Vit", staff_002_Vit);
		PlayerPrefs.SetInt("staff_002_Dex", staff_002_Dex);
		PlayerPrefs.SetInt("staff_002_Int", staff_002_Int);
		PlayerPrefs.SetInt("staff_002_Mnd", staff_002_Mnd);
		PlayerPrefs.SetInt("staff_002_Luk", staff_002_Luk);
		PlayerPrefs.SetString("staff_002_Job", staff_002_Job);
		PlayerPrefs.SetString("staff_002Magic", staff_002Magic);
		PlayerPrefs.SetInt("staff_002MagicEffect00", staff_002MagicEffect00);
		PlayerPrefs.SetInt("staff_002MagicEffect01", staff_002MagicEffect01);
		PlayerPrefs.SetInt("staff_002MagicMP", staff_002MagicMP);

		//レベルアップステータス用
		PlayerPrefs.SetInt("LvUp_staff_002_Hp", LvUp_staff_002_Hp);
		PlayerPrefs.SetInt("LvUp_staff_002_Mp", LvUp_staff_002_Mp);

		PlayerPrefs.SetInt("LvUp_staff_002_Str", LvUp_staff_002_Str);
		PlayerPrefs.SetInt("LvUp_staff_002_Vit", LvUp_staff_002_Vit);
		PlayerPrefs.SetInt("LvUp_staff_002_Dex", LvUp_staff_002_Dex);
		PlayerPrefs.SetInt("LvUp_staff_002_Int", LvUp_staff_002_Int);
		PlayerPrefs.SetInt("LvUp_staff_002_Mnd", LvUp_staff_002_Mnd);
		PlayerPrefs.SetInt("LvUp_staff_002_Luk", LvUp_staff_002_Luk);
		PlayerPrefs.SetInt("LvUp_staff_002MagicEffect01", LvUp_staff_002MagicEffect01);
		PlayerPrefs.SetInt("LvUp_staff_002MagicMP", LvUp_staff_002MagicMP);
		//////最初からある職員002///////


		//職員：最初からあるやつ003 拡張用
		//基本情報
		PlayerPrefs.SetString("staff_003_FileName", staff_003_FileName);
		// Third staff block, key for key the same as 001 apart from the number.
		PlayerPrefs.SetString("staff_003_Stutas", staff_003_Stutas);
		PlayerPrefs.SetString("staff_003_Name", staff_003_Name);
		PlayerPrefs.SetString("staff_003_Sex", staff_003_Sex);
		PlayerPrefs.SetString("staff_003_Quest", staff_003_Quest);
		PlayerPrefs.SetInt("staff_003_ClearQuest", staff_003_ClearQuest);
		PlayerPrefs.SetInt("staff_003_LastQuest", staff_003_LastQuest);
		PlayerPrefs.SetInt("staff_003_QuestJikoku", staff_003_QuestJikoku);
		PlayerPrefs.SetInt("staff_003_exp", staff_003_exp);
		PlayerPrefs.SetInt("staff_003_Lv", staff_003_Lv);

		//ステータス

		PlayerPrefs.SetInt("staff_003_Hp", staff_003_Hp);
		PlayerPrefs.SetInt("staff_003_Mp", staff_003_Mp);
		PlayerPrefs.SetInt("staff_003_Hp00", staff_003_Hp00);
		PlayerPrefs.SetInt("staff_003_Mp00", staff_003_Mp00);
		PlayerPrefs.SetInt("staff_003_Str", staff_003_Str);
		PlayerPrefs.SetInt("staff_003_Vit", staff_003_Vit);
		PlayerPrefs.SetInt("staff_003_Dex", staff_003_Dex);
		PlayerPrefs.SetInt("staff_003_Int", staff_003_Int);
		PlayerPrefs.SetInt("staff_003_Mnd", staff_003_Mnd);
		PlayerPrefs.SetInt("staff_003_Luk", staff_003_Luk);
		PlayerPrefs.SetString("staff_003_Job", staff_003_Job);
		PlayerPrefs.SetString("staff_003Magic", staff_003Magic);
		PlayerPrefs.SetInt("staff_003MagicEffect00", staff_003MagicEffect00);
		PlayerPrefs.SetInt("staff_003MagicEffect01", staff_003MagicEffect01);
		PlayerPrefs.SetInt("staff_003MagicMP", staff_003MagicMP);

		//レベルアップステータス用
		PlayerPrefs.SetInt("LvUp_staff_003_Hp", LvUp_staff_003_Hp);
		PlayerPrefs.SetInt("LvUp_staff_003_Mp", LvUp_staff_003_Mp);

		PlayerPrefs.SetInt("LvUp_staff_003_Str", LvUp_staff_003_Str);
		PlayerPrefs.SetInt("LvUp_staff_003_Vit", LvUp_staff_003_Vit);
		PlayerPrefs.SetInt("LvUp_staff_003_Dex", LvUp_staff_003_Dex);
		PlayerPrefs.SetInt("LvUp_staff_003_Int", LvUp_staff_003_Int);
		PlayerPrefs.SetInt("LvUp_staff_003_Mnd", LvUp_staff_003_Mnd);
		PlayerPrefs.SetInt("LvUp_staff_003_Luk", LvUp_staff_003_Luk);
		PlayerPrefs.SetInt("LvUp_staff_003MagicEffect01", LvUp_staff_003MagicEffect01);
		PlayerPrefs.SetInt("LvUp_staff_003MagicMP", LvUp_staff_003MagicMP);
		//////最初からある職員003///////




		//職員：最初からあるやつ004 拡張用
		//基本情報
		PlayerPrefs.SetString("staff_004_FileName", staff_004_FileName);
		// Fourth staff block, built the same way; its keys differ from the others only by 004.
		PlayerPrefs.SetString("staff_004_Stutas", staff_004_Stutas);
		PlayerPrefs.SetString("staff_004_Name", staff_004_Name);
		PlayerPrefs.SetString("staff_004_Sex", staff_004_Sex);
		PlayerPrefs.SetString("staff_004_Quest", staff_004_Quest);
		PlayerPrefs.SetInt("staff_004_ClearQuest", staff_004_ClearQuest);
		PlayerPrefs.SetInt("staff_004_LastQuest", staff_004_LastQuest);
		PlayerPrefs.SetInt("staff_004_QuestJikoku", staff_004_QuestJikoku);
		PlayerPrefs.SetInt("staff_004_exp", staff_004_exp);
		PlayerPrefs.SetInt("staff_004_Lv", staff_004_Lv);

		//ステータス

		PlayerPrefs.SetInt("staff_004_Hp", staff_004_Hp);
		PlayerPrefs.SetInt("staff_004_Mp", staff_004_Mp);
		PlayerPrefs.SetInt("staff_004_Hp00", staff_004_Hp00);
		PlayerPrefs.SetInt("staff_004_Mp00", staff_004_Mp00);
		PlayerPrefs.SetInt("staff_004_Str", staff_004_Str);
		PlayerPrefs.SetInt("staff_004_Vit", staff_004_Vit);
		PlayerPrefs.SetInt("staff_004_Dex", staff_004_Dex);
		PlayerPrefs.SetInt("staff_004_Int", staff_004_Int);
		PlayerPrefs.SetInt("staff_004_Mnd", staff_004_Mnd);
		PlayerPrefs.SetInt("staff_004_Luk", staff_004_Luk);
		PlayerPrefs.SetString("staff_004_Job", staff_004_Job);
		PlayerPrefs.SetString("staff_004Magic", staff_004Magic);
		PlayerPrefs.SetInt("staff_004MagicEffect00", staff_004MagicEffect00);
		PlayerPrefs.SetInt("staff_004MagicEffect01", staff_004MagicEffect01);
		PlayerPrefs.SetInt("staff_004MagicMP", staff_004MagicMP);

		//レベルアップステータス用
		PlayerPrefs.SetInt("LvUp_staff_004_Hp", LvUp_staff_004_Hp);
		PlayerPrefs.SetInt("LvUp_staff_004_Mp", LvUp_staff_004_Mp);

		PlayerPrefs.SetInt("LvUp_staff_004_Str", LvUp_staff_004_Str);
		PlayerPrefs.SetInt("LvUp_staff_004_Vit", LvUp_staff_004_Vit);
		PlayerPrefs.SetInt("LvUp_staff_004_Dex", LvUp_staff_004_Dex);
		PlayerPrefs.SetInt("LvUp_staff_004_Int", LvUp_staff_004_Int);
		PlayerPrefs.SetInt("LvUp_staff_004_Mnd", LvUp_staff_004_Mnd);
		PlayerPrefs.SetInt("LvUp_staff_004_Luk", LvUp_staff_004_Luk);
		PlayerPrefs.SetInt("LvUp_staff_004MagicEffect01", LvUp_staff_004MagicEffect01);
		PlayerPrefs.SetInt("LvUp_staff_004MagicMP", LvUp_staff_004MagicMP);
		//////最初からある職員004///////



		//職員：最初からあるやつ005 拡張用
		//基本情報
		PlayerPrefs.SetString("staff_005_FileName", staff_005_FileName);
		// Fifth and last staff block; the 005 keys end the staff series, and no staff block beyond
		// 005 is written.
		PlayerPrefs.SetString("staff_005_Stutas", staff_005_Stutas);
		PlayerPrefs.SetString("staff_005_Name", staff_005_Name);
		PlayerPrefs.SetString("staff_005_Sex", staff_005_Sex);
		PlayerPrefs.SetString("staff_005_Quest", staff_005_Quest);
		PlayerPrefs.SetInt("staff_005_ClearQuest", staff_005_ClearQuest);
		PlayerPrefs.SetInt("staff_005_LastQuest", staff_005_LastQuest);
		PlayerPrefs.SetInt("staff_005_QuestJikoku", staff_005_QuestJikoku);
		PlayerPrefs.SetInt("staff_005_exp", staff_005_exp);
		PlayerPrefs.SetInt("staff_005_Lv", staff_005_Lv);

		//ステータス

		PlayerPrefs.SetInt("staff_005_Hp", staff_005_Hp);
		PlayerPrefs.SetInt("staff_005_Mp", staff_005_Mp);
		PlayerPrefs.SetInt("staff_005_Hp00", staff_005_Hp00);
		PlayerPrefs.SetInt("staff_005_Mp00", staff_005_Mp00);
		PlayerPrefs.SetInt("staff_005_Str", staff_005_Str);
		PlayerPrefs.SetInt("staff_005_Vit", staff_005_Vit);
		PlayerPrefs.SetInt("staff_005_Dex", staff_005_Dex);
		PlayerPrefs.SetInt("staff_005_Int", staff_005_Int);
		PlayerPrefs.SetInt("staff_005_Mnd", staff_005_Mnd);
		PlayerPrefs.SetInt("staff_005_Luk", staff_005_Luk);
		PlayerPrefs.SetString("staff_005_Job", staff_005_Job);
		PlayerPrefs.SetString("staff_005Magic", staff_005Magic);
		PlayerPrefs.SetInt("staff_005MagicEffect00", staff_005MagicEffect00);
		PlayerPrefs.SetInt("staff_005MagicEffect01", staff_005MagicEffect01);
		PlayerPrefs.SetInt("staff_005MagicMP", staff_005MagicMP);

		//レベルアップステータス用
		PlayerPrefs.SetInt("LvUp_staff_005_Hp", LvUp_staff_005_Hp);
		PlayerPrefs.SetInt("LvUp_staff_005_Mp", LvUp_staff_005_Mp);

		PlayerPrefs.SetInt("LvUp_staff_005_Str", LvUp_staff_005_Str);
		PlayerPrefs.SetInt("LvUp_staff_005_Vit", LvUp_staff_005_Vit);
		PlayerPrefs.SetInt("LvUp_staff_005_Dex", LvUp_staff_005_Dex);
		PlayerPrefs.SetInt("LvUp_staff_005_Int", LvUp_staff_005_Int);
		PlayerPrefs.SetInt("LvUp_staff_005_Mnd", LvUp_staff_005_Mnd);
		PlayerPrefs.SetInt("LvUp_staff_005_Luk", LvUp_staff_005_Luk);
		PlayerPrefs.SetInt("LvUp_staff_005MagicEffect01", LvUp_staff_005MagicEffect01);
		PlayerPrefs.SetInt("LvUp_staff_005MagicMP", LvUp_staff_005MagicMP);
		//////最初からある職員005///////


		PlayerPrefs.SetString("panel0_name", panel0_name);  // 職員の名前のみ
		// Name-only strings for panel slots 1 and 2, after panel0_name just above.
		PlayerPrefs.SetString("panel1_name", panel1_name);
		PlayerPrefs.SetString("panel2_name", panel2_name);

		// Panel slot 0 saves its text plus a copy of one staff member's details under
		// Panel_staff_000_*. Panel slot 0 maps to Panel_staff_000, slot 1 to 001 and slot 2 to
		// 002. That is one lower than the staff_001 to staff_005 numbering above, so
		// Panel_staff_001 and staff_001 are different keys.
		PlayerPrefs.SetString("panel0_txt", panel0_txt);  // スタッフのステータスも記憶 20191014_2
		PlayerPrefs.SetString("Panel_staff_000_Name", Panel_staff_000_Name);  // PanelNameを記憶
		PlayerPrefs.SetString("Panel_staff_000_Sex", Panel_staff_000_Sex);  // はPanelSexを
		// The panel copy stores Lv and the stats, but no exp, Hp00 or Mp00. Only the listed fields
		// exist in storage for a panel.
		PlayerPrefs.SetInt("Panel_staff_000_Lv", Panel_staff_000_Lv);
		PlayerPrefs.SetInt("Panel_staff_000_Hp", Panel_staff_000_Hp);
		PlayerPrefs.SetInt("Panel_staff_000_Mp", Panel_staff_000_Mp);
		PlayerPrefs.SetInt("Panel_staff_000_Str", Panel_staff_000_Str);
		PlayerPrefs.SetInt("Panel_staff_000_Vit", Panel_staff_000_Vit);
		PlayerPrefs.SetInt("Panel_staff_000_Dex", Panel_staff_000_Dex);
		PlayerPrefs.SetInt("Panel_staff_000_Int", Panel_staff_000_Int);
		PlayerPrefs.SetInt("Panel_staff_000_Mnd", Panel_staff_000_Mnd);
		PlayerPrefs.SetInt("Panel_staff_000_Luk", Panel_staff_000_Luk);  // Lukを記憶
		PlayerPrefs.SetString("Panel_staff_000_Job", Panel_staff_000_Job);  // PanelJobを記憶
		PlayerPrefs.SetString("Panel_staff_000Magic", Panel_staff_000Magic);  // PanelMagicを記憶
		PlayerPrefs.SetInt("Panel_staff_000MagicEffect00", Panel_staff_000MagicEffect00);
		PlayerPrefs.SetInt("Panel_staff_000MagicEffect01", Panel_staff_000MagicEffect01);
		PlayerPrefs.SetInt("Panel_staff_000MagicMP", Panel_staff_000MagicMP);


		// Panel slot 1, same key layout as slot 0, under Panel_staff_001.
		PlayerPrefs.SetString("panel1_txt", panel1_txt);  // スタッフのステータスも記憶 20191014_2
		PlayerPrefs.SetString("Panel_staff_001_Name", Panel_staff_001_Name);  // PanelNameを記憶
		PlayerPrefs.SetString("Panel_staff_001_Sex", Panel_staff_001_Sex);  // はPanelSexを
		PlayerPrefs.SetInt("Panel_staff_001_Lv", Panel_staff_001_Lv);
		PlayerPrefs.SetInt("Panel_staff_001_Hp", Panel_staff_001_Hp);
		PlayerPrefs.SetInt("Panel_staff_001_Mp", Panel_staff_001_Mp);
		PlayerPrefs.SetInt("Panel_staff_001_Str", Panel_staff_001_Str);
		PlayerPrefs.SetInt("Panel_staff_001_Vit", Panel_staff_001_Vit);
		PlayerPrefs.SetInt("Panel_staff_001_Dex", Panel_staff_001_Dex);
		PlayerPrefs.SetInt("Panel_staff_001_Int", Panel_staff_001_Int);
		PlayerPrefs.SetInt("Panel_staff_001_Mnd", Panel_staff_001_Mnd);
		PlayerPrefs.SetInt("Panel_staff_001_Luk", Panel_staff_001_Luk);  // Lukを記憶
		PlayerPrefs.SetString("Panel_staff_001_Job", Panel_staff_001_Job);  // PanelJobを記憶
		PlayerPrefs.SetString("Panel_staff_001Magic", Panel_staff_001Magic);  // PanelMagicを記憶
		PlayerPrefs.SetInt("Panel_staff_001MagicEffect00", Panel_staff_001MagicEffect00);
		PlayerPrefs.SetInt("Panel_staff_001MagicEffect01", Panel_staff_001MagicEffect01);
		PlayerPrefs.SetInt("Panel_staff_001MagicMP", Panel_staff_001MagicMP);


		// Panel slot 2, last of the three panel copies, under Panel_staff_002.
		PlayerPrefs.SetString("panel2_txt", panel2_txt);  // スタッフのステータスも記憶 20191014_2
		PlayerPrefs.SetString("Panel_staff_002_Name", Panel_staff_002_Name);  // PanelNameを記憶
		PlayerPrefs.SetString("Panel_staff_002_Sex", Panel_staff_002_Sex);  // はPanelSexを
		PlayerPrefs.SetInt("Panel_staff_002_Lv", Panel_staff_002_Lv);
		PlayerPrefs.SetInt("Panel_staff_002_Hp", Panel_staff_002_Hp);
		PlayerPrefs.SetInt("Panel_staff_002_Mp", Panel_staff_002_Mp);
		PlayerPrefs.SetInt("Panel_staff_002_Str", Panel_staff_002_Str);
		PlayerPrefs.SetInt("Panel_staff_002_Vit", Panel_staff_002_Vit);
		PlayerPrefs.SetInt("Panel_staff_002_Dex", Panel_staff_002_Dex);
		PlayerPrefs.SetInt("Panel_staff_002_Int", Panel_staff_002_Int);
		PlayerPrefs.SetInt("Panel_staff_002_Mnd", Panel_staff_002_Mnd);
		PlayerPrefs.SetInt("Panel_staff_002_Luk", Panel_staff_002_Luk);  // Lukを記憶
		PlayerPrefs.SetString("Panel_staff_002_Job", Panel_staff_002_Job);  // PanelJobを記憶
		PlayerPrefs.SetString("Panel_staff_002Magic", Panel_staff_002Magic);  // PanelMagicを記憶
		PlayerPrefs.SetInt("Panel_staff_002MagicEffect00", Panel_staff_002MagicEffect00);
		PlayerPrefs.SetInt("Panel_staff_002MagicEffect01", Panel_staff_002MagicEffect01);
		PlayerPrefs.SetInt("Panel_staff_002MagicMP", Panel_staff_002MagicMP);


		// Once_F, Created_quest and Not_created_quest are three independent ints. Save keeps
		// whatever combination they hold and enforces no consistency between them.
		PlayerPrefs.SetInt("Once_F", Once_F);  // カウンター初回判定変数
		PlayerPrefs.SetInt("Created_quest", Created_quest);  // 今出来てるクエスト
		PlayerPrefs.SetInt("Not_created_quest", Not_created_quest);		// クエストが生成されていない場合の処理

		// The quest-side column and row lengths are separate from columnLength and rowLength saved
		// earlier, so staff and quest values never overwrite each other.
		PlayerPrefs.SetInt("QuestcolumnLength", QuestcolumnLength);  // 空白を除いた配列長
		PlayerPrefs.SetInt("QuestrowLength", QuestrowLength);		// 依頼数（クエスト数）
		// list_sumi is saved as its whole string; no splitting or joining happens here.
		PlayerPrefs.SetString("list_sumi", list_sumi);


		// quest_name_staff is one shared key, separate from the per-staff quest_name_staff001 to
		// 005 keys saved near the end.
		PlayerPrefs.SetString("quest_name_staff", quest_name_staff);  // クエスト名　こっちはボタン用
		PlayerPrefs.SetInt("clear_quest", clear_quest);	// クリアしたクエストの依頼数（クエスト数）
		// This guild-wide LastQuest key is distinct from each staff_00N_LastQuest key above.
		PlayerPrefs.SetInt("LastQuest", LastQuest);  // 鍛錬場で最後に作られてた依頼のNo

		// quest_No_staff is a string and ReShuffle is an int, although both carry the same
		// existing comment; each needs its matching getter when read.
		PlayerPrefs.SetString("quest_No_staff", quest_No_staff);	//　クエストのナンバー
		PlayerPrefs.SetInt("ReShuffle", ReShuffle);	//　クエストのナンバー

		// 20191007から挿入 20191004 レポート用
		PlayerPrefs.SetInt("BattleTime", BattleTime);  // 対戦可能な時間
		// BattleTime is one shared value, followed by five per-slot values numbered 001 to 005
		// like the staff blocks.
		PlayerPrefs.SetInt("BattleTime001", BattleTime001);  // 対戦可能な時間
		PlayerPrefs.SetInt("BattleTime002", BattleTime002);  // 対戦可能な時間
		PlayerPrefs.SetInt("BattleTime003", BattleTime003);  // 対戦可能な時間
		PlayerPrefs.SetInt("BattleTime004", BattleTime004);  // 対戦可能な時間
		PlayerPrefs.SetInt("BattleTime005", BattleTime005);  // 対戦可能な時間

		// 対戦可能な敵 //
		PlayerPrefs.SetInt("BattleEnemySearch001", BattleEnemySearch001);  // 対戦可能な敵
		// Five per-slot search values; slot numbering matches BattleTime001 to 005 only by name,
		// since nothing else links the keys.
		PlayerPrefs.SetInt("BattleEnemySearch002", BattleEnemySearch002);  // 対戦可能な敵
		PlayerPrefs.SetInt("BattleEnemySearch003", BattleEnemySearch003);  // 対戦可能な敵
		PlayerPrefs.SetInt("BattleEnemySearch004", BattleEnemySearch004);  // 対戦可能な敵
		PlayerPrefs.SetInt("BattleEnemySearch005", BattleEnemySearch005);  // 対戦可能な敵

		// Enemy-side counterparts of columnLength, fuki_row and rowLength, kept under
		// Enemy-suffixed keys so they never share storage with the staff values.
		PlayerPrefs.SetInt("columnLengthEnemy", columnLengthEnemy);  // 空白を除いた配列長（敵）
		PlayerPrefs.SetInt("fuki_rowEnemy", fuki_rowEnemy);		//常時ランダムに設置
		PlayerPrefs.SetInt("rowLengthEnemy", rowLengthEnemy);		// 配列長

		// Enemy001はTXTの【汝の流れる時間は？(テキスト55)●7】がこっち
		PlayerPrefs.SetString("Enemy001_txt", Enemy001_txt);
		// Enemy001_txt is a single string, followed by the five enemy names as separate keys.
		PlayerPrefs.SetString("Enemy001", Enemy001);  //名前
		PlayerPrefs.SetString("Enemy002", Enemy002);
		PlayerPrefs.SetString("Enemy003", Enemy003);
		PlayerPrefs.SetString("Enemy004", Enemy004);
		PlayerPrefs.SetString("Enemy005", Enemy005);


		// From here each enemy attribute is a run of five keys, 001 to 005. Slot n in one run and
		// slot n in another describe the same enemy only through their shared numbering.
		PlayerPrefs.SetInt("EnemyBattleTimes001", EnemyBattleTimes001);  // 対戦経験回数（敵用）
		PlayerPrefs.SetInt("EnemyBattleTimes002", EnemyBattleTimes002);  // 対戦経験回数（敵用）
		PlayerPrefs.SetInt("EnemyBattleTimes003", EnemyBattleTimes003);  // 対戦経験回数（敵用）
		PlayerPrefs.SetInt("EnemyBattleTimes004", EnemyBattleTimes004);  // 対戦経験回数（敵用）
		PlayerPrefs.SetInt("EnemyBattleTimes005", EnemyBattleTimes005);  // 対戦経験回数（敵用）

		// Fluctuation values are stored as ints exactly as held; no range is applied.
		PlayerPrefs.SetInt("EnemyFluctuation001", EnemyFluctuation001);  // 変動（敵用）
		PlayerPrefs.SetInt("EnemyFluctuation002", EnemyFluctuation002);  // 変動（敵用）
		PlayerPrefs.SetInt("EnemyFluctuation003", EnemyFluctuation003);  // 変動（敵用）
		PlayerPrefs.SetInt("EnemyFluctuation004", EnemyFluctuation004);  // 変動（敵用）
		PlayerPrefs.SetInt("EnemyFluctuation005", EnemyFluctuation005);  // 変動（敵用）

		// Base level and lowest level are separate ints. This method does not check that the
		// lowest level is at or below the base.
		PlayerPrefs.SetInt("EnemyBaseLevel001", EnemyBaseLevel001);  // 敵基準レベル
		PlayerPrefs.SetInt("EnemyBaseLevel002", EnemyBaseLevel002);  // 敵基準レベル
		PlayerPrefs.SetInt("EnemyBaseLevel003", EnemyBaseLevel003);  // 敵基準レベル
		PlayerPrefs.SetInt("EnemyBaseLevel004", EnemyBaseLevel004);  // 敵基準レベル
		PlayerPrefs.SetInt("EnemyBaseLevel005", EnemyBaseLevel005);  // 敵基準レベル

		PlayerPrefs.SetInt("EnemyLowestLevel001", EnemyLowestLevel001);  // 敵最低レベル
		PlayerPrefs.SetInt("EnemyLowestLevel002", EnemyLowestLevel002);  // 敵最低レベル
		PlayerPrefs.SetInt("EnemyLowestLevel003", EnemyLowestLevel003);  // 敵最低レベル
		PlayerPrefs.SetInt("EnemyLowestLevel004", EnemyLowestLevel004);  // 敵最低レベル
		PlayerPrefs.SetInt("EnemyLowestLevel005", EnemyLowestLevel005);  // 敵最低レベル

		// HP and MP per enemy, followed by the six stats in the same order used for staff: STR,
		// VIT, DEX, INT, MND, LUK.
		PlayerPrefs.SetInt("EnemyHP001", EnemyHP001);  // 敵HP
		PlayerPrefs.SetInt("EnemyHP002", EnemyHP002);  // 敵HP
		PlayerPrefs.SetInt("EnemyHP003", EnemyHP003);  // 敵HP
		PlayerPrefs.SetInt("EnemyHP004", EnemyHP004);  // 敵HP
		PlayerPrefs.SetInt("EnemyHP005", EnemyHP005);  // 敵HP

		PlayerPrefs.SetInt("EnemyMP001", EnemyMP001);  // 敵MP
		PlayerPrefs.SetInt("EnemyMP002", EnemyMP002);  // 敵MP
		PlayerPrefs.SetInt("EnemyMP003", EnemyMP003);  // 敵MP
		PlayerPrefs.SetInt("EnemyMP004", EnemyMP004);  // 敵MP
		PlayerPrefs.SetInt("EnemyMP005", EnemyMP005);  // 敵MP

		// Enemy stat keys use upper-case stat names, such as EnemySTR001. The staff keys use mixed
		// case, such as staff_001_Str. Because keys are case-sensitive, the two spellings are not
		// interchangeable.
		PlayerPrefs.SetInt("EnemySTR001", EnemySTR001);  // 敵 STR
		PlayerPrefs.SetInt("EnemySTR002", EnemySTR002);  // 敵 STR
		PlayerPrefs.SetInt("EnemySTR003", EnemySTR003);  // 敵 STR
		PlayerPrefs.SetInt("EnemySTR004", EnemySTR004);  // 敵 STR
		PlayerPrefs.SetInt("EnemySTR005", EnemySTR005);  // 敵 STR

		PlayerPrefs.SetInt("EnemyVIT001", EnemyVIT001);  // 敵 VIT
		PlayerPrefs.SetInt("EnemyVIT002", EnemyVIT002);  // 敵 VIT
		PlayerPrefs.SetInt("EnemyVIT003", EnemyVIT003);  // 敵 VIT
		PlayerPrefs.SetInt("EnemyVIT004", EnemyVIT004);  // 敵 VIT
		PlayerPrefs.SetInt("EnemyVIT005", EnemyVIT005);  // 敵 VIT

		PlayerPrefs.SetInt("EnemyDEX001", EnemyDEX001);  // 敵 DEX
		PlayerPrefs.SetInt("EnemyDEX002", EnemyDEX002);  // 敵 DEX
		PlayerPrefs.SetInt("EnemyDEX003", EnemyDEX003);  // 敵 DEX
		PlayerPrefs.SetInt("EnemyDEX004", EnemyDEX004);  // 敵 DEX
		PlayerPrefs.SetInt("EnemyDEX005", EnemyDEX005);  // 敵 DEX

		PlayerPrefs.SetInt("EnemyINT001", EnemyINT001);  // 敵 INT
		PlayerPrefs.SetInt("EnemyINT002", EnemyINT002);  // 敵 INT
		PlayerPrefs.SetInt("EnemyINT003", EnemyINT003);  // 敵 INT
		PlayerPrefs.SetInt("EnemyINT004", EnemyINT004);  // 敵 INT
		PlayerPrefs.SetInt("EnemyINT005", EnemyINT005);  // 敵 INT

		PlayerPrefs.SetInt("EnemyMND001", EnemyMND001);  // 敵 MND
		PlayerPrefs.SetInt("EnemyMND002", EnemyMND002);  // 敵 MND
		PlayerPrefs.SetInt("EnemyMND003", EnemyMND003);  // 敵 MND
		PlayerPrefs.SetInt("EnemyMND004", EnemyMND004);  // 敵 MND
		PlayerPrefs.SetInt("EnemyMND005", EnemyMND005);  // 敵 MND

		PlayerPrefs.SetInt("EnemyLUK001", EnemyLUK001);  // 敵 LUK
		PlayerPrefs.SetInt("EnemyLUK002", EnemyLUK002);  // 敵 LUK
		PlayerPrefs.SetInt("EnemyLUK003", EnemyLUK003);  // 敵 LUK
		PlayerPrefs.SetInt("EnemyLUK004", EnemyLUK004);  // 敵 LUK
		PlayerPrefs.SetInt("EnemyLUK005", EnemyLUK005);  // 敵 LUK

		// Enemy magic is stored as a name string, two effect ints and an MP cost, mirroring the
		// staff Magic, MagicEffect00, MagicEffect01 and MagicMP keys.
		PlayerPrefs.SetString("EnemyMagic001", EnemyMagic001);  // 敵魔法
		PlayerPrefs.SetString("EnemyMagic002", EnemyMagic002);  // 敵魔法
		PlayerPrefs.SetString("EnemyMagic003", EnemyMagic003);  // 敵魔法
		PlayerPrefs.SetString("EnemyMagic004", EnemyMagic004);  // 敵魔法
		PlayerPrefs.SetString("EnemyMagic005", EnemyMagic005);  // 敵魔法

		// For enemies the magic number comes before Effect, as in EnemyMagic001Effect00; the staff
		// keys put the staff number first.
		PlayerPrefs.SetInt("EnemyMagic001Effect00", EnemyMagic001Effect00);
		PlayerPrefs.SetInt("EnemyMagic002Effect00", EnemyMagic002Effect00);
		PlayerPrefs.SetInt("EnemyMagic003Effect00", EnemyMagic003Effect00);
		PlayerPrefs.SetInt("EnemyMagic004Effect00", EnemyMagic004Effect00);
		PlayerPrefs.SetInt("EnemyMagic005Effect00", EnemyMagic005Effect00);

		PlayerPrefs.SetInt("EnemyMagic001Effect01", EnemyMagic001Effect01);
		PlayerPrefs.SetInt("EnemyMagic002Effect01", EnemyMagic002Effect01);
		PlayerPrefs.SetInt("EnemyMagic003Effect01", EnemyMagic003Effect01);
		PlayerPrefs.SetInt("EnemyMagic004Effect01", EnemyMagic004Effect01);
		PlayerPrefs.SetInt("EnemyMagic005Effect01", EnemyMagic005Effect01);

		// MP cost per enemy magic, stored raw.
		PlayerPrefs.SetInt("EnemyMagic001MP", EnemyMagic001MP);  // 敵魔法消費MP
		PlayerPrefs.SetInt("EnemyMagic002MP", EnemyMagic002MP);  // 敵魔法消費MP
		PlayerPrefs.SetInt("EnemyMagic003MP", EnemyMagic003MP);  // 敵魔法消費MP
		PlayerPrefs.SetInt("EnemyMagic004MP", EnemyMagic004MP);  // 敵魔法消費MP
		PlayerPrefs.SetInt("EnemyMagic005MP", EnemyMagic005MP);  // 敵魔法消費MP

		// First battle text line for each of the five enemies, saved as full strings.
		PlayerPrefs.SetString("BattleText001_01", BattleText001_01);  // こっちはランダム付き）
		PlayerPrefs.SetString("BattleText002_01", BattleText002_01);
		PlayerPrefs.SetString("BattleText003_01", BattleText003_01);
		PlayerPrefs.SetString("BattleText004_01", BattleText004_01);
		PlayerPrefs.SetString("BattleText005_01", BattleText005_01);

		// Boss flags and enemy flags are two separate runs of five keys, so setting one never
		// affects the other.
		PlayerPrefs.SetInt("BattleOnce001", BattleOnce001);  // ボス001 戦闘一回だけ記憶
		PlayerPrefs.SetInt("BattleOnce002", BattleOnce002);  // ボス002 戦闘一回だけ記憶
		PlayerPrefs.SetInt("BattleOnce003", BattleOnce003);  // ボス003 戦闘一回だけ記憶
		PlayerPrefs.SetInt("BattleOnce004", BattleOnce004);  // ボス004 戦闘一回だけ記憶
		PlayerPrefs.SetInt("BattleOnce005", BattleOnce005);  // ボス005 戦闘一回だけ記憶

		PlayerPrefs.SetInt("BattleEnemyOnce001", BattleEnemyOnce001);  // 敵001 戦闘一回だけ記憶
		PlayerPrefs.SetInt("BattleEnemyOnce002", BattleEnemyOnce002);  // 敵002 戦闘一回だけ記憶
		PlayerPrefs.SetInt("BattleEnemyOnce003", BattleEnemyOnce003);  // 敵003 戦闘一回だけ記憶
		PlayerPrefs.SetInt("BattleEnemyOnce004", BattleEnemyOnce004);  // 敵004 戦闘一回だけ記憶
		PlayerPrefs.SetInt("BattleEnemyOnce005", BattleEnemyOnce005);  // 敵005 戦闘一回だけ記憶

		// The current enemy level is kept apart from the base and lowest levels above. All three
		// are read back independently.
		PlayerPrefs.SetInt("EnemyLevel001", EnemyLevel001);  // 敵レベル001
		PlayerPrefs.SetInt("EnemyLevel002", EnemyLevel002);  // 敵レベル002
		PlayerPrefs.SetInt("EnemyLevel003", EnemyLevel003);  // 敵レベル003
		PlayerPrefs.SetInt("EnemyLevel004", EnemyLevel004);  // 敵レベル004
		PlayerPrefs.SetInt("EnemyLevel005", EnemyLevel005);  // 敵レベル005

		// CounterOnce is distinct from onceflag and Once_F; each is its own key.
		PlayerPrefs.SetInt("CounterOnce", CounterOnce); 		// カウンター2回起動防止

		// A single detail-view string; only slot 0 of it is saved here.
		PlayerPrefs.SetString("BattleDetailsViewText0", BattleDetailsViewText0);


		// Magic stone count and StoneOK are plain ints, stored unclamped.
		PlayerPrefs.SetInt("GuildMagicStone", GuildMagicStone);  // 魔法石所持数
		PlayerPrefs.SetInt("StoneOK", StoneOK);  // 武闘場アプリの選択肢を記憶

		// bai5Stone is a count stored as an int.
		PlayerPrefs.SetInt("bai5Stone", bai5Stone);  // 武闘場5倍券所持枚数
		PlayerPrefs.SetInt("bai5Time", bai5Time);  // 武闘場リーダーズリザルト敵情報 5倍券
		// bai5Time goes through SetInt and bai5Timef through SetFloat under different keys. Each
		// must be read with its matching getter, because GetInt on a float key returns the default
		// rather than the float.
		PlayerPrefs.SetFloat("bai5Timef", bai5Timef);  // 武闘場リーダーズリザルト敵情報 5倍券

		// Boss battle counts use EnemyBattleTimes00_00n, a different key family from the
		// EnemyBattleTimes00n counts saved earlier.
		PlayerPrefs.SetInt("EnemyBattleTimes00_001", EnemyBattleTimes00_001);  // 対戦経験回数（ボス用）
		PlayerPrefs.SetInt("EnemyBattleTimes00_002", EnemyBattleTimes00_002);  // 対戦経験回数（ボス用）
		PlayerPrefs.SetInt("EnemyBattleTimes00_003", EnemyBattleTimes00_003);  // 対戦経験回数（ボス用）
		PlayerPrefs.SetInt("EnemyBattleTimes00_004", EnemyBattleTimes00_004);  // 対戦経験回数（ボス用）
		PlayerPrefs.SetInt("EnemyBattleTimes00_005", EnemyBattleTimes00_005);  // 対戦経験回数（ボス用）

		// The drawn random number is saved, not drawn again, so the value read back equals the one
		// in use now.
		PlayerPrefs.SetInt("BattleText001Random", BattleText001Random);  // 敵テキスト　ランダム数値
		PlayerPrefs.SetInt("BattleText002Random", BattleText002Random);  // 敵テキスト　ランダム数値
		PlayerPrefs.SetInt("BattleText003Random", BattleText003Random);  // 敵テキスト　ランダム数値
		PlayerPrefs.SetInt("BattleText004Random", BattleText004Random);  // 敵テキスト　ランダム数値
		PlayerPrefs.SetInt("BattleText005Random", BattleText005Random);  // 敵テキスト　ランダム数値

		// Three runs of five per-staff values: the heal flag, the heal points and the poison flag.
		PlayerPrefs.SetInt("IzumiHeal001", IzumiHeal001);  // 職員001　回復魔法
		PlayerPrefs.SetInt("IzumiHeal002", IzumiHeal002);  // 職員002　回復魔法
		PlayerPrefs.SetInt("IzumiHeal003", IzumiHeal003);  // 職員003　回復魔法
		PlayerPrefs.SetInt("IzumiHeal004", IzumiHeal004);  // 職員004　回復魔法
		PlayerPrefs.SetInt("IzumiHeal005", IzumiHeal005);  // 職員005　回復魔法

		PlayerPrefs.SetInt("IzumiHealPoint001", IzumiHealPoint001);  // 職員001　回復魔法ポイント
		PlayerPrefs.SetInt("IzumiHealPoint002", IzumiHealPoint002);  // 職員002　回復魔法ポイント
		PlayerPrefs.SetInt("IzumiHealPoint003", IzumiHealPoint003);  // 職員003　回復魔法ポイント
		PlayerPrefs.SetInt("IzumiHealPoint004", IzumiHealPoint004);  // 職員004　回復魔法ポイント
		PlayerPrefs.SetInt("IzumiHealPoint005", IzumiHealPoint005);  // 職員005　回復魔法ポイント

		// Keys are case-sensitive, so the lower-case p in Izumipoison must be kept exactly as
		// written.
		PlayerPrefs.SetInt("Izumipoison001", Izumipoison001);  // 職員001 毒魔法
		PlayerPrefs.SetInt("Izumipoison002", Izumipoison002);  // 職員002 毒魔法
		PlayerPrefs.SetInt("Izumipoison003", Izumipoison003);  // 職員003 毒魔法
		PlayerPrefs.SetInt("Izumipoison004", Izumipoison004);  // 職員004 毒魔法
		PlayerPrefs.SetInt("Izumipoison005", Izumipoison005);  // 職員005 毒魔法

		// Staff Dex snapshots used for speed comparison, one per slot.
		PlayerPrefs.SetInt("BattleStaff001Dex00", BattleStaff001Dex00);  // 魔道：速さの比較用
		PlayerPrefs.SetInt("BattleStaff002Dex00", BattleStaff002Dex00);  // 魔道：速さの比較用
		PlayerPrefs.SetInt("BattleStaff003Dex00", BattleStaff003Dex00);  // 魔道：速さの比較用
		PlayerPrefs.SetInt("BattleStaff004Dex00", BattleStaff004Dex00);  // 魔道：速さの比較用
		PlayerPrefs.SetInt("BattleStaff005Dex00", BattleStaff005Dex00);  // 魔道：速さの比較用

		// Enemy speed snapshots; the run writes 005 before 004. Each key is independent, so the
		// order of SetInt calls has no effect on what is stored.
		PlayerPrefs.SetInt("Enemy001DEX00", Enemy001DEX00);  // 敵：速さの比較用
		PlayerPrefs.SetInt("Enemy002DEX00", Enemy002DEX00);  // 敵：速さの比較用
		PlayerPrefs.SetInt("Enemy003DEX00", Enemy003DEX00);  // 敵：速さの比較用
		PlayerPrefs.SetInt("Enemy005DEX00", Enemy005DEX00);  // 敵：速さの比較用
		PlayerPrefs.SetInt("Enemy004DEX00", Enemy004DEX00);  // 敵：速さの比較用

		// Attack and hit bonuses for staff slots 001 to 005, stored as ints.
		PlayerPrefs.SetInt("BattleStaffBonus001", BattleStaffBonus001);  // 魔道：攻撃と命中ボーナス
		PlayerPrefs.SetInt("BattleStaffBonus002", BattleStaffBonus002);  // 魔道：攻撃と命中ボーナス
		PlayerPrefs.SetInt("BattleStaffBonus003", BattleStaffBonus003);  // 魔道：攻撃と命中ボーナス
		PlayerPrefs.SetInt("BattleStaffBonus004", BattleStaffBonus004);  // 魔道：攻撃と命中ボーナス
		PlayerPrefs.SetInt("BattleStaffBonus005", BattleStaffBonus005);  // 魔道：攻撃と命中ボーナス


		// MagicRandom values are saved as drawn, so the magic type read back matches the one
		// chosen at save time.
		PlayerPrefs.SetInt("MagicRandom001", MagicRandom001);  // 魔法種類数値記憶
		PlayerPrefs.SetInt("MagicRandom002", MagicRandom002);  // 魔法種類数値記憶
		PlayerPrefs.SetInt("MagicRandom003", MagicRandom003);  // 魔法種類数値記憶
		PlayerPrefs.SetInt("MagicRandom004", MagicRandom004);  // 魔法種類数値記憶
		PlayerPrefs.SetInt("MagicRandom005", MagicRandom005);  // 魔法種類数値記憶

		// Staff-side heal points, separate from the enemy-side BattleEnemyHeal keys below.
		PlayerPrefs.SetInt("BattleHeal001", BattleHeal001);  // 魔法：回復魔法ポイント記憶001
		PlayerPrefs.SetInt("BattleHeal002", BattleHeal002);  // 魔法：回復魔法ポイント記憶002
		PlayerPrefs.SetInt("BattleHeal003", BattleHeal003);  // 魔法：回復魔法ポイント記憶003
		PlayerPrefs.SetInt("BattleHeal004", BattleHeal004);  // 魔法：回復魔法ポイント記憶004
		PlayerPrefs.SetInt("BattleHeal005", BattleHeal005);  // 魔法：回復魔法ポイント記憶005

		// EnemyDamage and the EnemyDamageS run further down are two different key families, both
		// keyed by the same 001 to 005 numbering.
		PlayerPrefs.SetInt("EnemyDamage001", EnemyDamage001);  // 敵のダメージ計算用記憶
		PlayerPrefs.SetInt("EnemyDamage002", EnemyDamage002);  // 敵のダメージ計算用記憶
		PlayerPrefs.SetInt("EnemyDamage003", EnemyDamage003);  // 敵のダメージ計算用記憶
		PlayerPrefs.SetInt("EnemyDamage004", EnemyDamage004);  // 敵のダメージ計算用記憶
		PlayerPrefs.SetInt("EnemyDamage005", EnemyDamage005);  // 敵のダメージ計算用記憶

		// Staff hit rates per slot; the enemy hit rates follow later under EnemyHitRate.
		PlayerPrefs.SetInt("StaffHitRate001", StaffHitRate001);  // 魔道：職員001 Hit
		PlayerPrefs.SetInt("StaffHitRate002", StaffHitRate002);  // 魔道：職員002 Hit
		PlayerPrefs.SetInt("StaffHitRate003", StaffHitRate003);  // 魔道：職員003 Hit
		PlayerPrefs.SetInt("StaffHitRate004", StaffHitRate004);  // 魔道：職員004 Hit
		PlayerPrefs.SetInt("StaffHitRate005", StaffHitRate005);  // 魔道：職員005 Hit

		PlayerPrefs.SetInt("EnemyDamageS001", EnemyDamageS001);  // 敵のダメージ計算用記憶
		PlayerPrefs.SetInt("EnemyDamageS002", EnemyDamageS002);  // 敵のダメージ計算用記憶
		PlayerPrefs.SetInt("EnemyDamageS003", EnemyDamageS003);  // 敵のダメージ計算用記憶
		PlayerPrefs.SetInt("EnemyDamageS004", EnemyDamageS004);  // 敵のダメージ計算用記憶
		PlayerPrefs.SetInt("EnemyDamageS005", EnemyDamageS005);  // 敵のダメージ計算用記憶

		// Enemy bonuses per slot, the enemy counterpart of BattleStaffBonus above.
		PlayerPrefs.SetInt("BattleEnemyBonus001", BattleEnemyBonus001);  // 敵ボーナス記憶
		PlayerPrefs.SetInt("BattleEnemyBonus002", BattleEnemyBonus002);  // 敵ボーナス記憶
		PlayerPrefs.SetInt("BattleEnemyBonus003", BattleEnemyBonus003);  // 敵ボーナス記憶
		PlayerPrefs.SetInt("BattleEnemyBonus004", BattleEnemyBonus004);  // 敵ボーナス記憶
		PlayerPrefs.SetInt("BattleEnemyBonus005", BattleEnemyBonus005);  // 敵ボーナス記憶

		// Enemy heal points per slot, kept apart from the staff BattleHeal keys.
		PlayerPrefs.SetInt("BattleEnemyHeal001", BattleEnemyHeal001);  // 敵：回復魔法ポイント記憶001
		PlayerPrefs.SetInt("BattleEnemyHeal002", BattleEnemyHeal002);  // 敵：回復魔法ポイント記憶002
		PlayerPrefs.SetInt("BattleEnemyHeal003", BattleEnemyHeal003);  // 敵：回復魔法ポイント記憶003
		PlayerPrefs.SetInt("BattleEnemyHeal004", BattleEnemyHeal004);  // 敵：回復魔法ポイント記憶004
		PlayerPrefs.SetInt("BattleEnemyHeal005", BattleEnemyHeal005);  // 敵：回復魔法ポイント記憶005

		// BattleStaffDamage and BattleStaffDamageS are separate runs of five, like EnemyDamage and
		// EnemyDamageS.
		PlayerPrefs.SetInt("BattleStaffDamage001", BattleStaffDamage001);  // 魔道：職員001
		PlayerPrefs.SetInt("BattleStaffDamage002", BattleStaffDamage002);  // 魔道：職員002
		PlayerPrefs.SetInt("BattleStaffDamage003", BattleStaffDamage003);  // 魔道：職員003
		PlayerPrefs.SetInt("BattleStaffDamage004", BattleStaffDamage004);  // 魔道：職員004
		PlayerPrefs.SetInt("BattleStaffDamage005", BattleStaffDamage005);  // 魔道：職員005

		// Enemy hit rates per slot, stored as ints.
		PlayerPrefs.SetInt("EnemyHitRate001", EnemyHitRate001);  // 敵魔道：職員001 Hit
		PlayerPrefs.SetInt("EnemyHitRate002", EnemyHitRate002);  // 敵魔道：職員002 Hit
		PlayerPrefs.SetInt("EnemyHitRate003", EnemyHitRate003);  // 敵魔道：職員003 Hit
		PlayerPrefs.SetInt("EnemyHitRate004", EnemyHitRate004);  // 敵魔道：職員004 Hit
		PlayerPrefs.SetInt("EnemyHitRate005", EnemyHitRate005);  // 敵魔道：職員005 Hit

		PlayerPrefs.SetInt("BattleStaffDamageS001", BattleStaffDamageS001);  // 魔道：職員001
		PlayerPrefs.SetInt("BattleStaffDamageS002", BattleStaffDamageS002);  // 魔道：職員002
		PlayerPrefs.SetInt("BattleStaffDamageS003", BattleStaffDamageS003);  // 魔道：職員003
		PlayerPrefs.SetInt("BattleStaffDamageS004", BattleStaffDamageS004);  // 魔道：職員004
		PlayerPrefs.SetInt("BattleStaffDamageS005", BattleStaffDamageS005);  // 魔道：職員005

		// Exp001 to Exp005 are separate keys from staff_00N_exp in the staff blocks, so each pair
		// is stored twice under different names.
		PlayerPrefs.SetInt("Exp001", Exp001);
		PlayerPrefs.SetInt("Exp002", Exp002);
		PlayerPrefs.SetInt("Exp003", Exp003);
		PlayerPrefs.SetInt("Exp004", Exp004);
		PlayerPrefs.SetInt("Exp005", Exp005);

		// 20191007から挿入 20191004 レポート用


		// スタッフプレート　クエスト名　選択したクエストを受注させるため20191006tkt
		PlayerPrefs.SetString("quest_name_staff001", quest_name_staff001);
		// Per-staff quest names, one string per slot from 001 to 005, apart from the shared
		// quest_name_staff key.
		PlayerPrefs.SetString("quest_name_staff002", quest_name_staff002);
		PlayerPrefs.SetString("quest_name_staff003", quest_name_staff003);
		PlayerPrefs.SetString("quest_name_staff004", quest_name_staff004);
		PlayerPrefs.SetString("quest_name_staff005", quest_name_staff005);


		// スタッフを拡張 20191008
		PlayerPrefs.SetInt("ReleaseStaffNo", Button_Staff.ReleaseStaffNo);

		// クエストを拡張 20191010
		// 20191027から挿入 クエスト依頼画面拡張2
		PlayerPrefs.SetInt("obj_me3", Button_QuestList.obj_me3);
		// These values come from Button_QuestList, just as ReleaseStaffNo above comes from
		// Button_Staff. They are copied when Save runs, so later changes there are not stored
		// until the next save.
		PlayerPrefs.SetInt("obj_me4", Button_QuestList.obj_me4);
		PlayerPrefs.SetInt("Bigobj_me", Button_QuestList.Bigobj_me);
		// MAXCreated_quest is stored next to Created_quest, saved earlier, with no check that the
		// current count stays at or below it.
		PlayerPrefs.SetInt("MAXCreated_quest", MAXCreated_quest);
		// 20191027から挿入 クエスト依頼画面拡張2

		// スタッフ画面作成 20191011
		PlayerPrefs.SetInt("Staff_SubMenuNo", Staff_SubMenuNo);

		// クエスト画面からスタッフ画面へ移動させる20191012
		PlayerPrefs.SetInt("Quest_to_StaffNo", Quest_to_StaffNo);

		// 戦闘テキストメッセージ（スクロールメッセージ）戦闘
		PlayerPrefs.SetString("BattleText001_01", BattleText001_01);
		// Scroll messages for enemy 001, ten lines numbered _01 to _10, each under its own key.
		// The line number is part of the key, so each line is read back by its number.
		PlayerPrefs.SetString("BattleText001_02", BattleText001_02);
		PlayerPrefs.SetString("BattleText001_03", BattleText001_03);
		PlayerPrefs.SetString("BattleText001_04", BattleText001_04);
		PlayerPrefs.SetString("BattleText001_05", BattleText001_05);
		PlayerPrefs.SetString("BattleText001_06", BattleText001_06);
		PlayerPrefs.SetString("BattleText001_07", BattleText001_07);
		PlayerPrefs.SetString("BattleText001_08", BattleText001_08);
		PlayerPrefs.SetString("BattleText001_09", BattleText001_09);
		PlayerPrefs.SetString("BattleText001_10", BattleText001_10);

		// Ten scroll lines for enemy 002, same numbering as the 001 set.
		PlayerPrefs.SetString("BattleText002_01", BattleText002_01);
		PlayerPrefs.SetString("BattleText002_02", BattleText002_02);
		PlayerPrefs.SetString("BattleText002_03", BattleText002_03);
		PlayerPrefs.SetString("BattleText002_04", BattleText002_04);
		PlayerPrefs.SetString("BattleText002_05", BattleText002_05);
		PlayerPrefs.SetString("BattleText002_06", BattleText002_06);
		PlayerPrefs.SetString("BattleText002_07", BattleText002_07);
		PlayerPrefs.SetString("BattleText002_08", BattleText002_08);
		PlayerPrefs.SetString("BattleText002_09", BattleText002_09);
		PlayerPrefs.SetString("BattleText002_10", BattleText002_10);

		// Ten scroll lines for enemy 003.
		PlayerPrefs.SetString("BattleText003_01", BattleText003_01);
		PlayerPrefs.SetString("BattleText003_02", BattleText003_02);
		PlayerPrefs.SetString("BattleText003_03", BattleText003_03);
		PlayerPrefs.SetString("BattleText003_04", BattleText003_04);
		PlayerPrefs.SetString("BattleText003_05", BattleText003_05);
		PlayerPrefs.SetString("BattleText003_06", BattleText003_06);
		PlayerPrefs.SetString("BattleText003_07", BattleText003_07);
		PlayerPrefs.SetString("BattleText003_08", BattleText003_08);
		PlayerPrefs.SetString("BattleText003_09", BattleText003_09);
		PlayerPrefs.SetString("BattleText003_10", BattleText003_10);

		// Ten scroll lines for enemy 004.
		PlayerPrefs.SetString("BattleText004_01", BattleText004_01);
		PlayerPrefs.SetString("BattleText004_02", BattleText004_02);
		PlayerPrefs.SetString("BattleText004_03", BattleText004_03);
		PlayerPrefs.SetString("BattleText004_04", BattleText004_04);
		PlayerPrefs.SetString("BattleText004_05", BattleText004_05);
		PlayerPrefs.SetString("BattleText004_06", BattleText004_06);
		PlayerPrefs.SetString("BattleText004_07", BattleText004_07);
		PlayerPrefs.SetString("BattleText004_08", BattleText004_08);
		PlayerPrefs.SetString("BattleText004_09", BattleText004_09);
		PlayerPrefs.SetString("BattleText004_10", BattleText004_10);

		// Ten scroll lines for enemy 005, the last data written before the flush.
		PlayerPrefs.SetString("BattleText005_01", BattleText005_01);
		PlayerPrefs.SetString("BattleText005_02", BattleText005_02);
		PlayerPrefs.SetString("BattleText005_03", BattleText005_03);
		PlayerPrefs.SetString("BattleText005_04", BattleText005_04);
		PlayerPrefs.SetString("BattleText005_05", BattleText005_05);
		PlayerPrefs.SetString("BattleText005_06", BattleText005_06);
		PlayerPrefs.SetString("BattleText005_07", BattleText005_07);
		PlayerPrefs.SetString("BattleText005_08", BattleText005_08);
		PlayerPrefs.SetString("BattleText005_09", BattleText005_09);
		PlayerPrefs.SetString("BattleText005_10", BattleText005_10);

		// Flushes every value set above to persistent storage in one step. Unity also writes
		// PlayerPrefs when the application quits normally, but a crash or forced kill before that
		// loses unflushed changes. This call is what lets the save survive such an exit. It comes
		// last so that every SetX above is included.
		PlayerPrefs.Save();
	}
}
