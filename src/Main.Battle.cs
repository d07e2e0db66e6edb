/*
 * Simulates quests for five adventurer slots and writes the results into the battle screen. Each
 * call looks up the log and quest Texts by scene path and copies every slot's stored log strings
 * and quest name into them. It then runs slots 001 to 005 in turn. A slot whose quest id is not
 * "0" loads its quest row once and takes one search or fight step whenever BattleTime passes that
 * slot's own gate. After the step it checks for a beaten enemy, a fallen adventurer and a pending
 * encounter. The slots share GuildMoney, GuildMagicStone, clear_quest, the secretary fields and
 * the tables textWords_Quest_list and textWordsEnemy.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Main : MonoBehaviour {
	
    /// <summary>
    /// Advances every adventurer slot, 001 to 005, by one call. First it copies the stored logs and
    /// quest names into the UI. Then, for each slot that has a quest, it runs setup once, then at
    /// most one hourly step of searching or fighting, then the win, loss and new-enemy checks. The
    /// five slot blocks are the same code with the numbers changed, so a rule changed in one has to
    /// be changed in all five.
    /// </summary>
    private void MainBattle(){
		/// たたかう ///
        // Content holds a slot's ten log Texts. iTween.MoveBy with isLocal true shifts it upward so
        // that newer log lines come into view.
        GameObject Content001 = GameObject.Find("Canvas/BattleDetails/Details001/Scroll View/Viewport/Content");
        // Each Content must have children named BattleText_01 to BattleText_10. Transform.Find
        // returns null for a missing child, and the .gameObject access then throws, which stops
        // the whole method.
        GameObject BtObj001_01 = Content001.transform.Find("BattleText_01").gameObject;
        GameObject BtObj001_02 = Content001.transform.Find("BattleText_02").gameObject;
		GameObject BtObj001_03 = Content001.transform.Find("BattleText_03").gameObject;
		GameObject BtObj001_04 = Content001.transform.Find("BattleText_04").gameObject;
		GameObject BtObj001_05 = Content001.transform.Find("BattleText_05").gameObject;
		GameObject BtObj001_06 = Content001.transform.Find("BattleText_06").gameObject;
		GameObject BtObj001_07 = Content001.transform.Find("BattleText_07").gameObject;
		GameObject BtObj001_08 = Content001.transform.Find("BattleText_08").gameObject;
		GameObject BtObj001_09 = Content001.transform.Find("BattleText_09").gameObject;
		GameObject BtObj001_10 = Content001.transform.Find("BattleText_10").gameObject;
        // GameObject.Find returns null when no active object matches the path. Reading .transform
        // on the next line then throws before any Text is filled or any slot runs. Every lookup
        // here is repeated on each call, not done once, so renaming or moving a panel in the scene
        // breaks the very next call.
        GameObject Content002 = GameObject.Find("Canvas/BattleDetails/Details002/Scroll View/Viewport/Content");
        GameObject BtObj002_01 = Content002.transform.Find("BattleText_01").gameObject;
        GameObject BtObj002_02 = Content002.transform.Find("BattleText_02").gameObject;
		GameObject BtObj002_03 = Content002.transform.Find("BattleText_03").gameObject;
		GameObject BtObj002_04 = Content002.transform.Find("BattleText_04").gameObject;
		GameObject BtObj002_05 = Content002.transform.Find("BattleText_05").gameObject;
		GameObject BtObj002_06 = Content002.transform.Find("BattleText_06").gameObject;
		GameObject BtObj002_07 = Content002.transform.Find("BattleText_07").gameObject;
		GameObject BtObj002_08 = Content002.transform.Find("BattleText_08").gameObject;
		GameObject BtObj002_09 = Content002.transform.Find("BattleText_09").gameObject;
		GameObject BtObj002_10 = Content002.transform.Find("BattleText_10").gameObject;
        GameObject Content003 = GameObject.Find("Canvas/BattleDetails/Details003/Scroll View/Viewport/Content");
        GameObject BtObj003_01 = Content003.transform.Find("BattleText_01").gameObject;
        GameObject BtObj003_02 = Content003.transform.Find("BattleText_02").gameObject;
		GameObject BtObj003_03 = Content003.transform.Find("BattleText_03").gameObject;
		GameObject BtObj003_04 = Content003.transform.Find("BattleText_04").gameObject;
		GameObject BtObj003_05 = Content003.transform.Find("BattleText_05").gameObject;
		GameObject BtObj003_06 = Content003.transform.Find("BattleText_06").gameObject;
		GameObject BtObj003_07 = Content003.transform.Find("BattleText_07").gameObject;
		GameObject BtObj003_08 = Content003.transform.Find("BattleText_08").gameObject;
		GameObject BtObj003_09 = Content003.transform.Find("BattleText_09").gameObject;
		GameObject BtObj003_10 = Content003.transform.Find("BattleText_10").gameObject;
        GameObject Content004 = GameObject.Find("Canvas/BattleDetails/Details004/Scroll View/Viewport/Content");
        GameObject BtObj004_01 = Content004.transform.Find("BattleText_01").gameObject;
        GameObject BtObj004_02 = Content004.transform.Find("BattleText_02").gameObject;
		GameObject BtObj004_03 = Content004.transform.Find("BattleText_03").gameObject;
		GameObject BtObj004_04 = Content004.transform.Find("BattleText_04").gameObject;
		GameObject BtObj004_05 = Content004.transform.Find("BattleText_05").gameObject;
		GameObject BtObj004_06 = Content004.transform.Find("BattleText_06").gameObject;
		GameObject BtObj004_07 = Content004.transform.Find("BattleText_07").gameObject;
		GameObject BtObj004_08 = Content004.transform.Find("BattleText_08").gameObject;
		GameObject BtObj004_09 = Content004.transform.Find("BattleText_09").gameObject;
		GameObject BtObj004_10 = Content004.transform.Find("BattleText_10").gameObject;
        GameObject Content005 = GameObject.Find("Canvas/BattleDetails/Details005/Scroll View/Viewport/Content");
        GameObject BtObj005_01 = Content005.transform.Find("BattleText_01").gameObject;
        GameObject BtObj005_02 = Content005.transform.Find("BattleText_02").gameObject;
		GameObject BtObj005_03 = Content005.transform.Find("BattleText_03").gameObject;
		GameObject BtObj005_04 = Content005.transform.Find("BattleText_04").gameObject;
		GameObject BtObj005_05 = Content005.transform.Find("BattleText_05").gameObject;
		GameObject BtObj005_06 = Content005.transform.Find("BattleText_06").gameObject;
		GameObject BtObj005_07 = Content005.transform.Find("BattleText_07").gameObject;
		GameObject BtObj005_08 = Content005.transform.Find("BattleText_08").gameObject;
		GameObject BtObj005_09 = Content005.transform.Find("BattleText_09").gameObject;
		GameObject BtObj005_10 = Content005.transform.Find("BattleText_10").gameObject;
        // GameObject.Find only finds active objects, so each details panel has to be active when
        // this runs.
        GameObject Q_txt_001 = GameObject.Find("Canvas/BattleDetails/Details001/Quest");
        GameObject Q_txt_002 = GameObject.Find("Canvas/BattleDetails/Details002/Quest");
        GameObject Q_txt_003 = GameObject.Find("Canvas/BattleDetails/Details003/Quest");
        GameObject Q_txt_004 = GameObject.Find("Canvas/BattleDetails/Details004/Quest");
        GameObject Q_txt_005 = GameObject.Find("Canvas/BattleDetails/Details005/Quest");
		// GetComponent returns null if the object carries no Text, and the .text assignments
		// further down would then throw. These fields are reassigned on every call, so they hold
		// whatever Text components the scene has at this call.
		Battle_Text001_01 = BtObj001_01.GetComponent<Text>();
		Battle_Text001_02 = BtObj001_02.GetComponent<Text>();
		Battle_Text001_03 = BtObj001_03.GetComponent<Text>();
		Battle_Text001_04 = BtObj001_04.GetComponent<Text>();
		Battle_Text001_05 = BtObj001_05.GetComponent<Text>();
		Battle_Text001_06 = BtObj001_06.GetComponent<Text>();
		Battle_Text001_07 = BtObj001_07.GetComponent<Text>();
		Battle_Text001_08 = BtObj001_08.GetComponent<Text>();
		Battle_Text001_09 = BtObj001_09.GetComponent<Text>();
		Battle_Text001_10 = BtObj001_10.GetComponent<Text>();
		Battle_Text002_01 = BtObj002_01.GetComponent<Text>();
		Battle_Text002_02 = BtObj002_02.GetComponent<Text>();
		Battle_Text002_03 = BtObj002_03.GetComponent<Text>();
		Battle_Text002_04 = BtObj002_04.GetComponent<Text>();
		Battle_Text002_05 = BtObj002_05.GetComponent<Text>();
		Battle_Text002_06 = BtObj002_06.GetComponent<Text>();
		Battle_Text002_07 = BtObj002_07.GetComponent<Text>();
		Battle_Text002_08 = BtObj002_08.GetComponent<Text>();
		Battle_Text002_09 = BtObj002_09.GetComponent<Text>();
		Battle_Text002_10 = BtObj002_10.GetComponent<Text>();
		Battle_Text003_01 = BtObj003_01.GetComponent<Text>();
		Battle_Text003_02 = BtObj003_02.GetComponent<Text>();
		Battle_Text003_03 = BtObj003_03.GetComponent<Text>();
		Battle_Text003_04 = BtObj003_04.GetComponent<Text>();
		Battle_Text003_05 = BtObj003_05.GetComponent<Text>();
		Battle_Text003_06 = BtObj003_06.GetComponent<Text>();
		Battle_Text003_07 = BtObj003_07.GetComponent<Text>();
		Battle_Text003_08 = BtObj003_08.GetComponent<Text>();
		Battle_Text003_09 = BtObj003_09.GetComponent<Text>();
		Battle_Text003_10 = BtObj003_10.GetComponent<Text>();
		Battle_Text004_01 = BtObj004_01.GetComponent<Text>();
		Battle_Text004_02 = BtObj004_02.GetComponent<Text>();
		Battle_Text004_03 = BtObj004_03.GetComponent<Text>();
		Battle_Text004_04 = BtObj004_04.GetComponent<Text>();
		Battle_Text004_05 = BtObj004_05.GetComponent<Text>();
		Battle_Text004_06 = BtObj004_06.GetComponent<Text>();
		Battle_Text004_07 = BtObj004_07.GetComponent<Text>();
		Battle_Text004_08 = BtObj004_08.GetComponent<Text>();
		Battle_Text004_09 = BtObj004_09.GetComponent<Text>();
		Battle_Text004_10 = BtObj004_10.GetComponent<Text>();
		Battle_Text005_01 = BtObj005_01.GetComponent<Text>();
		Battle_Text005_02 = BtObj005_02.GetComponent<Text>();
		Battle_Text005_03 = BtObj005_03.GetComponent<Text>();
		Battle_Text005_04 = BtObj005_04.GetComponent<Text>();
		Battle_Text005_05 = BtObj005_05.GetComponent<Text>();
		Battle_Text005_06 = BtObj005_06.GetComponent<Text>();
		Battle_Text005_07 = BtObj005_07.GetComponent<Text>();
		Battle_Text005_08 = BtObj005_08.GetComponent<Text>();
		Battle_Text005_09 = BtObj005_09.GetComponent<Text>();
		Battle_Text005_10 = BtObj005_10.GetComponent<Text>();
		// The UI is filled from the stored strings before any slot block runs, so lines added
		// later in this call show only on the next call. The four newlines go into the UI copy
		// only and are not stored back; they leave space below the last line.
		Battle_Text001_01.text = BattleText001_01 + "\n\n\n\n";
		// This method writes BattleText001_02 to _10 only when setup empties them. Every line it
		// adds during a quest goes into BattleText001_01, so that first Text carries the whole
		// visible log. The other nine show whatever their stored strings hold.
		Battle_Text001_02.text = BattleText001_02;
		Battle_Text001_03.text = BattleText001_03;
		Battle_Text001_04.text = BattleText001_04;
		Battle_Text001_05.text = BattleText001_05;
		Battle_Text001_06.text = BattleText001_06;
		Battle_Text001_07.text = BattleText001_07;
		Battle_Text001_08.text = BattleText001_08;
		Battle_Text001_09.text = BattleText001_09;
		Battle_Text001_10.text = BattleText001_10;
		Battle_Text002_01.text = BattleText002_01 + "\n\n\n\n";
		Battle_Text002_02.text = BattleText002_02;
		Battle_Text002_03.text = BattleText002_03;
		Battle_Text002_04.text = BattleText002_04;
		Battle_Text002_05.text = BattleText002_05;
		Battle_Text002_06.text = BattleText002_06;
		Battle_Text002_07.text = BattleText002_07;
		Battle_Text002_08.text = BattleText002_08;
		Battle_Text002_09.text = BattleText002_09;
		Battle_Text002_10.text = BattleText002_10;
		Battle_Text003_01.text = BattleText003_01 + "\n\n\n\n";
		Battle_Text003_02.text = BattleText003_02;
		Battle_Text003_03.text = BattleText003_03;
		Battle_Text003_04.text = BattleText003_04;
		Battle_Text003_05.text = BattleText003_05;
		Battle_Text003_06.text = BattleText003_06;
		Battle_Text003_07.text = BattleText003_07;
		Battle_Text003_08.text = BattleText003_08;
		Battle_Text003_09.text = BattleText003_09;
		Battle_Text003_10.text = BattleText003_10;
		Battle_Text004_01.text = BattleText004_01 + "\n\n\n\n";
		Battle_Text004_02.text = BattleText004_02;
		Battle_Text004_03.text = BattleText004_03;
		Battle_Text004_04.text = BattleText004_04;
		Battle_Text004_05.text = BattleText004_05;
		Battle_Text004_06.text = BattleText004_06;
		Battle_Text004_07.text = BattleText004_07;
		Battle_Text004_08.text = BattleText004_08;
		Battle_Text004_09.text = BattleText004_09;
		Battle_Text004_10.text = BattleText004_10;
		Battle_Text005_01.text = BattleText005_01 + "\n\n\n\n";
		Battle_Text005_02.text = BattleText005_02;
		Battle_Text005_03.text = BattleText005_03;
		Battle_Text005_04.text = BattleText005_04;
		Battle_Text005_05.text = BattleText005_05;
		Battle_Text005_06.text = BattleText005_06;
		Battle_Text005_07.text = BattleText005_07;
		Battle_Text005_08.text = BattleText005_08;
		Battle_Text005_09.text = BattleText005_09;
		Battle_Text005_10.text = BattleText005_10;
		// The same order rule applies to the quest label: the waiting label written on clear or
		// failure shows from the next call.
		Battle_QText001 = Q_txt_001.GetComponent<Text>();
		// Setup quotes this same field, quest_name_staff001, in its departure line, so while a
		// quest is in progress the label and the log name the same quest.
		Battle_QText001.text = quest_name_staff001;
		Battle_QText002 = Q_txt_002.GetComponent<Text>();
		Battle_QText002.text = quest_name_staff002;
		Battle_QText003 = Q_txt_003.GetComponent<Text>();
		Battle_QText003.text = quest_name_staff003;
		Battle_QText004 = Q_txt_004.GetComponent<Text>();
		Battle_QText004.text = quest_name_staff004;
		Battle_QText005 = Q_txt_005.GetComponent<Text>();
		Battle_QText005.text = quest_name_staff005;
		// A quest id of "0" means the slot is idle. Every finishing path below writes "0" back,
		// which turns this block off from the next call.
		if (staff_001_Quest != "0") {
		// ログ//
		BtLog001 ();
		// 戦闘開始//
		if (BattleOnce001 == 0) {
		// Setup for a new quest. It runs only while BattleOnce001 is 0, and HP and MP start full.
		staff_001_Hp = staff_001_Hp00;
		staff_001_Mp = staff_001_Mp00;
		// The quest table row is the quest id as an integer. Column 6 is how many enemies must be
		// beaten, column 5 the level spread and column 4 the base level; column 3, used at the
		// end, is the money. Convert.ToInt32 throws on text that is not a whole number.
		EnemyBattleTimes001 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_001_Quest),6]);
		EnemyFluctuation001 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_001_Quest),5]);
		EnemyBaseLevel001 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_001_Quest),4]);
		// Example: base 10 and spread 3 give a lowest level of 7. The draw further down is
		// Random.Range(7, 10), which yields 7, 8 or 9, because the integer overload's upper bound
		// is exclusive.
		EnemyLowestLevel001 = EnemyBaseLevel001 - EnemyFluctuation001;
		// Raising BattleOnce001 closes this setup block for all later calls. This method only ever
		// sets the flag to 1, never back to 0, so setup runs again only after the flag has been
		// set back to 0.
		BattleOnce001 = 1;
		// All ten log strings are cleared, though this method only writes BattleText001_01.
		BattleText001_01 = String.Empty;
		BattleText001_02 = String.Empty;
		BattleText001_03 = String.Empty;
		BattleText001_04 = String.Empty;
		BattleText001_05 = String.Empty;
		BattleText001_06 = String.Empty;
		BattleText001_07 = String.Empty;
		BattleText001_08 = String.Empty;
		BattleText001_09 = String.Empty;
		BattleText001_10 = String.Empty;
		// The departure line replaces the log instead of appending to it, so the log starts fresh
		// for each quest.
		BattleText001_01 = "" + Month + "月 " + Days + "日 " + jikoku_0ume + "時"+ fun_0ume + "分: \n<color=#ffff44>" + staff_001_Name + "</color>が\n「" + quest_name_staff001 + "」に出発\n";
		// A step asks iTween for several upward moves of Content001. A search step that meets an
		// enemy calls MoveBy three times: after the flavour line, after the search block and when
		// the enemy appears. The Texts are filled at the top of the call, so the lines added in
		// this step reach the screen only on the next call, when the stored strings are copied in.
		iTween.MoveBy (Content001, iTween.Hash ("y", 300f, "time", 1, "isLocal", true)); // ボタンを押した直後
		// A step needs BattleTime to be greater than BattleTime001. Example: leaving at BattleTime
		// 5 sets the gate to 6, so the first step runs when BattleTime reaches 7.
		BattleTime001 = BattleTime + 1;
		// The slot starts in search mode; an enemy is placed only after an encounter roll.
		BattleEnemySearch001 = 1;
		}
		// 戦闘開始 終了//
		// ログ//
		BtLog001 ();
		// ボスが生きているかつ戦闘時間より勇者が小さい時に戦闘を行う。//
		if (EnemyBattleTimes001 >= 1  && BattleTime > BattleTime001) {
		// This test is always true here, because the outer condition already required BattleTime >
		// BattleTime001. The gate is therefore moved on every step that runs, before any searching
		// or fighting happens.
		if (BattleTime > BattleTime001) {
		// After each step the gate moves to BattleTime + 1 again. If BattleTime rises by one per
		// tick, a step happens every second tick, for example at 7, 9 and 11. When Jikoku is past
		// 23 the gate drops to 1, so the next step only needs BattleTime above 1.
		if (Jikoku > 23){
		BattleTime001 = 1;
		}else{
		BattleTime001 = BattleTime + 1;
		}
		}
		// ログ//
		BtLog001 ();
		// 時間の補正//
		// D2 pads to two digits, so 7 becomes "07".
		string OneRandom_001 = UnityEngine.Random.Range (0, 59).ToString ("D2");
		// 敵と会敵しない時//
		if (BattleEnemySearch001 == 1) {
		// This is set before the roll so that a non-encounter result leaves no fight pending. An
		// encounter roll clears both flags to 0, and the new-enemy block at the end of this step
		// reacts to that.
		BattleEnemyOnce001 = 1;
		// junban001 picks one of ten flavour lines. It has to stay in 0 to 9, or no line is
		// written.
		if (junban001 == 0){
		// The hour comes from jikoku_0ume, but the minute is OneRandom_001, a fresh draw of 0 to
		// 58 for each step. The printed time therefore need not match fun_0ume or the minute shown
		// in the departure line.
		BattleText001_01 = "" + BattleText001_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_001 + "分:\n<color=#ffff44>" + staff_001_Name + "</color>は捜索している・・・";
		}else if (junban001 == 1){
		BattleText001_01 = "" + BattleText001_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_001 + "分:\n<color=#ffff44>" + staff_001_Name + "</color>は辺りを見回した";
		}else if (junban001 == 2){
		// Values 2, 3, 4, 6 and 7 give lines that do not name the adventurer. The other five put
		// staff_001_Name inside the same yellow colour tag that the rest of the log uses for the
		// adventurer.
		BattleText001_01 = "" + BattleText001_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_001 + "分:\n何者かの気配を感じる・・・";
		}else if (junban001 == 3){
		BattleText001_01 = "" + BattleText001_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_001 + "分:\n辺りが一段と暗くなってきた";
		}else if (junban001 == 4){
		BattleText001_01 = "" + BattleText001_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_001 + "分:\n周りの空気が変わったようだ・・・";
		}else if (junban001 == 5){
		BattleText001_01 = "" + BattleText001_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_001 + "分:\n<color=#ffff44>" + staff_001_Name + "</color>は武器を持ち直した";
		}else if (junban001 == 6){
		BattleText001_01 = "" + BattleText001_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_001 + "分:\n怪しい道を発見";
		}else if (junban001 == 7){
		BattleText001_01 = "" + BattleText001_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_001 + "分:\n耳鳴りがする。何かが居そうだ・・・";
		}else if (junban001 == 8){
		BattleText001_01 = "" + BattleText001_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_001 + "分:\n<color=#ffff44>" + staff_001_Name + "</color>は集中して辺りに目をやった";
		}else if (junban001 == 9){
		BattleText001_01 = "" + BattleText001_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_001 + "分:\n<color=#ffff44>" + staff_001_Name + "</color>は足を進めた";
		}
		// Adds 0 to 8 and wraps. For example, 7 + 5 = 12 becomes 2. Adding 0 repeats the same
		// line.
		junban001 = junban001 + UnityEngine.Random.Range (0, 9);
		// Example: junban001 at 4 plus a draw of 8 is 12, and 12 % 10 = 2. From any starting value
		// of 0 to 9 the sum is at most 9 + 8 = 17, so a single modulo always brings it back into
		// range.
		junban001 = junban001 % 10;
		iTween.MoveBy (Content001, iTween.Hash ("y", 300f, "time", 1, "isLocal", true));
		// The roll is 0 to 99. Values 0 to 30 are an encounter (31 in 100) and 31 to 35 a spring
		// (5 in 100). Values 38, 40, 41 and 42 are one event each at 1 in 100. Any other value
		// adds nothing beyond the flavour line.
		BattleText001Random = UnityEngine.Random.Range (0, 100);
		if (BattleText001Random <= 30) {
		// An encounter writes no line at this point. The win and loss checks later in this call
		// skip the slot, because BattleEnemyOnce001 is now 0. The new-enemy block at the end of
		// the slot then places the enemy and writes its appearance line in this same call.
		BattleEnemyOnce001 = 0;
		BattleEnemySearch001 = 0;
		}else if (BattleText001Random <= 35){ // 敵と不遭遇//
		IzumiHeal001 = UnityEngine.Random.Range (0, staff_001_Luk+1);
		// A spring always refills HP to the maximum. When HP is already full, only the text
		// differs.
		if (staff_001_Hp < staff_001_Hp00){
		// IzumiHealPoint001 records the amount restored, which is max minus current. For example,
		// max 120 and HP 45 give 75. The spring line itself prints no number, only the recovery
		// message.
		IzumiHealPoint001 = staff_001_Hp00 - staff_001_Hp;
		staff_001_Hp = staff_001_Hp00;
		BattleText001_01 = "" + BattleText001_01 + "\n\n光輝く泉を発見した\n" + staff_001_Name + "は泉の水を飲んでみた・・・<color=#ffff44>" + staff_001_Name + "</color>の体力が回復した";
		}else{
		BattleText001_01 = "" + BattleText001_01 + "\n\n光輝く泉を発見した\n" + staff_001_Name + "は泉の水を飲んでみた・・・<color=#ffff44>" + staff_001_Name + "</color>は清々しい気分になった";
		}
		}else if (BattleText001Random == 38){
		// Poison takes a tenth of current HP, less a random 0 to Luk/10 − 1. Example: HP 80 and
		// Luk 35 give 8 minus 0, 1 or 2, so 6 to 8. With Luk below 10 the call is Range(0, 0),
		// which returns 0. A result of 0 deals 0 damage; only a negative result falls back to 1.
		Izumipoison001 = staff_001_Hp/10 - UnityEngine.Random.Range (0, staff_001_Luk/10);
		if(Izumipoison001 >= 0){
		BattleText001_01 = "" + BattleText001_01 + "\n\n辺りが瘴気に包まれている！\n<color=#ffff44>" + staff_001_Name + "</color>は毒で<color=#ff0000>" + Izumipoison001 + "</color>のダメージを受けた";
		// The loss block needs BattleEnemySearch001 to be 0, so HP lost while searching is acted
		// on only after an enemy has been placed. With HP at 0 or below, the fight block is then
		// skipped and the loss block fails the quest on that step.
		staff_001_Hp = staff_001_Hp - Izumipoison001;
		}else{
		BattleText001_01 = "" + BattleText001_01 + "\n\n辺りが瘴気に包まれている！\n<color=#ffff44>" + staff_001_Name + "</color>は<color=#ff0000>1</color>のダメージを受けた";
		// Example of the fallback: HP 5 and Luk 30 give 5/10 = 0 minus 0, 1 or 2. A result of 0
		// takes nothing and goes through the branch above. Results of −1 and −2 both land here and
		// take exactly 1.
		staff_001_Hp = staff_001_Hp - 1;
		}
		}else if (BattleText001Random == 40){ // 金策//
		// Gold is Luk to 2 × Luk − 1. Luk 20 gives 20 to 39, and Luk 0 gives 0.
		int Gold001 = UnityEngine.Random.Range (staff_001_Luk, staff_001_Luk * 2);
		BattleText001_01 = "" + BattleText001_01 + "\n宝箱を発見した！\n<color=#ffff44>" + staff_001_Name + "</color>は宝箱を開けた\n\n\n" + Gold001 + "G手に入れた！";
		// The gold goes straight into the shared GuildMoney. A failure penalty taken by a later
		// slot in this same call therefore comes off a total that already includes this find.
		GuildMoney = GuildMoney + Gold001;
		}else if (BattleText001Random == 41){
		// The trap uses the same formula and the same 1-damage fallback as poison.
		Izumipoison001 = staff_001_Hp/10 - UnityEngine.Random.Range (0, staff_001_Luk/10);
		if(Izumipoison001 >= 0){
		BattleText001_01 = "" + BattleText001_01 + "\n宝箱を発見した！\n<color=#ffff44>" + staff_001_Name + "</color>は宝箱を開けた\n\n\n宝箱は罠だった！\n<color=#ff0000>" + Izumipoison001 + "</color>のダメージ！";
		staff_001_Hp = staff_001_Hp - Izumipoison001;
		}else{
		BattleText001_01 = "" + BattleText001_01 + "\n宝箱を発見した！\n<color=#ffff44>" + staff_001_Name + "</color>は宝箱を開けた\n\n\n宝箱は罠だった！\n<color=#ff0000>1</color>のダメージ！";
		staff_001_Hp = staff_001_Hp - 1;
		}
		}else if (BattleText001Random == 42){ // 魔法石入手//
		BattleText001_01 = "" + BattleText001_01 + "\n黄金に輝く宝箱を発見した！\n<color=#ffff44>" + staff_001_Name + "</color>は宝箱を開けた\n\n\n魔法石を1つ手に入れた！";
		// GuildMagicStone is shared by all five slots. This method only ever adds to it, one stone
		// for each search roll of exactly 42.
		GuildMagicStone = GuildMagicStone + 1;
		}
		}
		// 一旦全てのログを見せられるように//
		iTween.MoveBy (Content001, iTween.Hash ("y", 300f, "time", 1, "isLocal", true));
		// 敵と会敵した場合戦闘開始//
		// 敵と会敵したらバトル//
		if (EnemyHP001 > 0 && staff_001_Hp > 0 && BattleEnemySearch001 == 0 && BattleEnemyOnce001 == 1) {
		// Hit rolls favour whoever acts. On the staff turn the staff rolls Dex + 2 × Dex to 3 ×
		// Dex − 1, and the enemy rolls only DEX + 0 to DEX − 1. Example: Dex 10 gives 30 to 39 and
		// enemy DEX 20 gives 20 to 39, a gap of −9 to 19, which is above −50, so the attack hits.
		// Further down the rolls are reversed for the enemy turn.
		BattleStaff001Dex00 = staff_001_Dex + UnityEngine.Random.Range (staff_001_Dex*2, staff_001_Dex*3);
		// With EnemyDEX001 at 0 the call is Range(0, 0), which returns 0. The enemy roll is then
		// 0, and any staff roll, being 0 or more, gives a gap above −50 and hits.
		Enemy001DEX00 = EnemyDEX001 + UnityEngine.Random.Range (0, EnemyDEX001);
		// The bonus is 0 to Luk inclusive, because Luk + 1 is the exclusive bound.
		BattleStaffBonus001 = UnityEngine.Random.Range (0, staff_001_Luk+1);
		// Reset every turn, so a staff member without an attack spell never enters the spell
		// branch.
		MagicRandom001 = 0;
		// 行動の決定//
		if (staff_001MagicEffect00 == 1 && staff_001_Mp > staff_001MagicMP){
		// The draw is 0 to 5. Values 1 to 4 cast the attack spell, and 0 and 5 fall through to a
		// normal attack. MP must be strictly above the cost: with a cost of 10, MP 10 cannot cast,
		// while MP 11 casts and keeps 1.
		MagicRandom001 = UnityEngine.Random.Range (0, 6);
		}
		// Effect flag 0 marks a healing spell, cast instead of attacking while HP is below 40
		// percent of max. Example: max 100 casts at 39 or lower, not at 40. With this flag
		// MagicRandom001 stays 0, so the staff member either heals or makes a normal attack.
		if (staff_001MagicEffect00 == 0 && staff_001_Hp < staff_001_Hp00*0.4 && staff_001_Mp > staff_001MagicMP){ // HP存在、HPが40%を下回った時に発動//
		// Heal is spell power plus the luck bonus, capped at max HP. The capped case logs no
		// number.
		BattleHeal001 = staff_001MagicEffect01+BattleStaffBonus001;
		// Example: max 100, HP 30, power 20 and a bonus of 5 raise HP to 55. That is still under
		// the cap, so the message prints the full 25.
		staff_001_Hp = staff_001_Hp + BattleHeal001;
		if (staff_001_Hp >= staff_001_Hp00) {
		staff_001_Hp = staff_001_Hp00;
		BattleText001_01 = "" + BattleText001_01 + "\n<color=#ffff44>" + staff_001_Name + "</color>は" + staff_001Magic + "を唱えた！\n　　⇒ <color=#ffff44>" + staff_001_Name + "</color>の体力が回復した\n";
		}else{
		BattleText001_01 = "" + BattleText001_01 + "\n<color=#ffff44>" + staff_001_Name + "</color>は" + staff_001Magic + "を唱えた！\n　　⇒ <color=#ffff44>" + staff_001_Name + "</color>の体力が" + BattleHeal001 + "回復\n";
		}
		// MP is paid after the heal whether or not the cap trimmed it, so a heal cast at nearly
		// full HP costs the same as one at low HP.
		staff_001_Mp = staff_001_Mp - staff_001MagicMP;
		}else if (MagicRandom001 == 1 || MagicRandom001 == 2 || MagicRandom001 == 3 || MagicRandom001 == 4){
		// 魔法攻撃//
		EnemyDamage001 = staff_001MagicEffect01 + BattleStaffBonus001 + staff_001_Int - EnemyMND001;
		// Attack spells skip the hit roll, so a cast always deals damage. Example: power 30, bonus
		// 4 and Int 12 against MND 20 give 30 + 4 + 12 − 20 = 26.
		if (EnemyDamage001 > 0){
		BattleText001_01 = "" + BattleText001_01 + "\n<color=#ffff44>" + staff_001_Name + "</color>は" + staff_001Magic + "を唱えた！\n　　⇒ <color=#ff4444>" + Enemy001 + "</color>に" + EnemyDamage001 + "のダメージ\n";
		EnemyHP001 = EnemyHP001 - EnemyDamage001;
		staff_001_Mp = staff_001_Mp - staff_001MagicMP;
		}else if (EnemyDamage001 < 1){
		// This branch takes every result the one above rejects, so each cast pays its MP. With
		// staff_001_Lv 1 the draw is Range(1, 1), which returns 1. With Lv 6 it gives 1 to 5.
		EnemyDamage001 = UnityEngine.Random.Range (1, staff_001_Lv);
		BattleText001_01 = "" + BattleText001_01 + "\n<color=#ffff44>" + staff_001_Name + "</color>は" + staff_001Magic + "を唱えた！\n　　⇒ <color=#ff4444>" + Enemy001 + "</color>に" + EnemyDamage001 + "のダメージ\n";
		EnemyHP001 = EnemyHP001 - EnemyDamage001;
		staff_001_Mp = staff_001_Mp - staff_001MagicMP;
		}
		}else{
		// 物理攻撃//
		StaffHitRate001 = BattleStaff001Dex00 - Enemy001DEX00;
		// A normal attack hits while the rolled gap is above −50.
		if (StaffHitRate001 > -50) {
		// Each half is integer-divided before subtracting. Example: Str 25 + bonus 4 = 29, halved
		// to 14; VIT 15 halves to 7; damage is 7. At 0 or below it falls back to 1 to Lv − 1, as
		// the spell does.
		EnemyDamageS001 = (staff_001_Str + BattleStaffBonus001)/2 - EnemyVIT001/2;
		if (EnemyDamageS001 > 0){
		EnemyHP001 = EnemyHP001 - EnemyDamageS001;
		BattleText001_01 = "" + BattleText001_01 + "\n<color=#ffff44>" + staff_001_Name + "</color>の攻撃！\n　　⇒ <color=#ff4444>" + Enemy001 + "</color>に" + EnemyDamageS001 + "のダメージ";
		}else{
		EnemyDamageS001 = UnityEngine.Random.Range (1, staff_001_Lv);
		EnemyHP001 = EnemyHP001 - EnemyDamageS001;
		BattleText001_01 = "" + BattleText001_01 + "\n<color=#ffff44>" + staff_001_Name + "</color>の攻撃！\n　　⇒ <color=#ff4444>" + Enemy001 + "</color>に" + EnemyDamageS001 + "のダメージ";
		}
		}else{
		// A miss costs the staff's turn and adds only the miss line. Neither side's HP or MP
		// changes, and the enemy still acts below if it is alive.
		BattleText001_01 = "" + BattleText001_01 + "\n<color=#ffff44>" + staff_001_Name + "</color>の攻撃！\n　　⇒ ミス！";
		}
		// This newline closes the normal-attack entry, whether it hit or missed. The heal and
		// spell messages already end with a newline of their own.
		BattleText001_01 = "" + BattleText001_01 + "\n";
		}
		// These rolls are for the enemy turn, reversed: the staff rolls Dex + 0 to Dex − 1 and the
		// enemy DEX + 2 × DEX to 3 × DEX − 1. Both are rolled again at the start of the next staff
		// turn.
		BattleStaff001Dex00 = staff_001_Dex + UnityEngine.Random.Range (0, staff_001_Dex);
		Enemy001DEX00 = EnemyDEX001 + UnityEngine.Random.Range (EnemyDEX001*2, EnemyDEX001*3);
		// 敵のターン//
		if (EnemyHP001 > 0) {
		// The enemy bonus is 0 to LUK inclusive.
		BattleEnemyBonus001 = UnityEngine.Random.Range (0, EnemyLUK001+1);
		// MagicRandom001 holds the staff's draw from above. Resetting it here keeps that draw from
		// deciding the enemy's action, and it stays 0 unless the enemy draws its own roll.
		MagicRandom001 = 0;
		// 行動の決定//
		if (EnemyMagic001Effect00 == 1 && EnemyMP001 > EnemyMagic001MP){
		// Only a roll of 3 or 4 casts, which is 2 in 6, against 4 in 6 for the staff.
		MagicRandom001 = UnityEngine.Random.Range (0, 6);
		}
		// The quarter uses integer division: table HP 50 gives 12, so the enemy heals at 11 or
		// lower. The table HP is parsed again on each turn. Unlike the staff heal, no cap is
		// applied, so a heal can leave the enemy above its table HP.
		if (EnemyMagic001Effect00 == 0 && EnemyHP001 < Convert.ToInt32(textWordsEnemy[EnemyLevel001,1])/4 && EnemyMP001 > EnemyMagic001MP){
		BattleEnemyHeal001 = EnemyMagic001Effect01 + BattleEnemyBonus001;
		BattleText001_01 = "" + BattleText001_01 + "\n<color=#ff4444>" + Enemy001 + "</color>は" + EnemyMagic001 + "を唱えた！\n　　⇒ <color=#ff4444>" + Enemy001 + "</color>の体力が" + BattleEnemyHeal001 + "回復\n";
		EnemyHP001 = EnemyHP001 + BattleEnemyHeal001;
		EnemyMP001 = EnemyMP001 - EnemyMagic001MP;
		}else if (MagicRandom001 == 3 || MagicRandom001 == 4){
		// Enemy spell damage = power + bonus + INT − staff Mnd. At 0 or below it falls back to 1
		// to EnemyLevel001 − 1. MP is paid in either case.
		BattleStaffDamage001 = EnemyMagic001Effect01 + BattleEnemyBonus001 + EnemyINT001 - staff_001_Mnd;
		// Example: power 15, bonus 3 and INT 10 against staff Mnd 20 give 15 + 3 + 10 − 20 = 8.
		// Like the staff's attack spell, the enemy's spell has no hit roll.
		if (BattleStaffDamage001 > 0){
		BattleText001_01 = "" + BattleText001_01 + "\n<color=#ff4444>" + Enemy001 + "</color>は" + EnemyMagic001 + "を唱えた！\n　　⇒ <color=#ffff44>" + staff_001_Name + "</color>に<color=#ff0000>" + BattleStaffDamage001 + "</color>のダメージ\n";
		staff_001_Hp = staff_001_Hp - BattleStaffDamage001;
		EnemyMP001 = EnemyMP001 - EnemyMagic001MP;
		}else if (BattleStaffDamage001 < 1){
		BattleStaffDamage001 = UnityEngine.Random.Range (1, EnemyLevel001);
		BattleText001_01 = "" + BattleText001_01 + "\n<color=#ff4444>" + Enemy001 + "</color>は" + EnemyMagic001 + "を唱えた！\n　　⇒ <color=#ffff44>" + staff_001_Name + "</color>に<color=#ff0000>" + BattleStaffDamage001 + "</color>のダメージ\n";
		staff_001_Hp = staff_001_Hp - BattleStaffDamage001;
		EnemyMP001 = EnemyMP001 - EnemyMagic001MP;
		}
		}else{
		// 物理攻撃//
		EnemyHitRate001 = Enemy001DEX00 - BattleStaff001Dex00;
		// Example: staff Dex 10 rolls 10 to 19 and enemy DEX 5 rolls 15 to 19 on this turn. The
		// gap is −4 to 9, so this enemy always hits.
		if (EnemyHitRate001 > -50) {
		// Uses the same halving as the staff attack, (STR + bonus)/2 − Vit/2, with a fallback of 1
		// to EnemyLevel001 − 1.
		BattleStaffDamageS001 = (EnemySTR001 + BattleEnemyBonus001)/2 - staff_001_Vit/2;
		if (BattleStaffDamageS001 > 0){
		staff_001_Hp = staff_001_Hp - BattleStaffDamageS001;
		BattleText001_01 = "" + BattleText001_01 + "\n<color=#ff4444>" + Enemy001 + "</color>の攻撃\n　　⇒ <color=#ffff44>" + staff_001_Name + "</color>に<color=#ff0000>" + BattleStaffDamageS001 + "</color>のダメージ！";
		}else{
		BattleStaffDamageS001 = UnityEngine.Random.Range (1, EnemyLevel001);
		staff_001_Hp = staff_001_Hp - BattleStaffDamageS001;
		BattleText001_01 = "" + BattleText001_01 + "\n<color=#ff4444>" + Enemy001 + "</color>の攻撃\n　　⇒ <color=#ffff44>" + staff_001_Name + "</color>に<color=#ff0000>" + BattleStaffDamageS001 + "</color>のダメージ！";
		}
		}else{
		BattleText001_01 = "" + BattleText001_01 + "\n<color=#ff4444>" + Enemy001 + "</color>の攻撃\n⇒ ミス！";
		}
		}
		// 一旦全てのログを見せられるように//
		iTween.MoveBy(Content001, iTween.Hash("y", 300f, "time", 1, "isLocal", true));
		// The extra scroll happens only when both sides are still alive, because the fight
		// continues on the next step.
		if (staff_001_Hp > 0 && EnemyHP001 > 0){
		iTween.MoveBy(Content001, iTween.Hash("y", 300f, "time", 1, "isLocal", true)); //1ターン更新//
		}
		BattleText001_01 = "" + BattleText001_01 + "\n";
		}
		}
		// 敵が死んだ場合//
		if (EnemyHP001 < 1 && BattleEnemySearch001 == 0 && BattleEnemyOnce001 == 1) {
		// Example: enemy level 8 with ExpansionTrainStationLv 2 gives 16 exp and 8 × 8 = 64 gold.
		// ExpansionTrainStationLv 0 gives no exp.
		Exp001 = EnemyLevel001 * ExpansionTrainStationLv;
		int BtGold001 = EnemyLevel001 * EnemyLevel001;
		// A quarter of max HP, integer-divided and capped at max. For example, max 90 restores 22.
		int HPget001 = staff_001_Hp00 / 4;
		// The quarter is added to whatever HP remains, even 0 or below. This block also sets the
		// search flag back to 1. If the staff's HP is 0 or below as well, the loss check below is
		// therefore skipped on this call.
		if (staff_001_Hp + HPget001 > staff_001_Hp00){
		staff_001_Hp = staff_001_Hp00;
		}else{
		staff_001_Hp = staff_001_Hp + HPget001;
		}
		BattleText001_01 = "" + BattleText001_01 + "\n\n<color=#ff4444>" + Enemy001 + "</color>を倒した！\n<color=#ffff44>" + staff_001_Name + "</color>は" + Exp001 + "の経験値と" + BtGold001 + "Gを獲得した！\nHPが少し回復した";
		// Enemy gold is added to the shared guild total, not to the adventurer. The exp goes to
		// staff_001_exp a few lines further down.
		GuildMoney = GuildMoney + BtGold001;
		// A longer, faster scroll than the per-step moves, so the win text comes into view.
		iTween.MoveBy(Content001, iTween.Hash("y", 800f, "time", 0.5, "isLocal", true));
		// Counts the enemies remaining; reaching 0 ends the quest below.
		EnemyBattleTimes001 = EnemyBattleTimes001 - 1;
		staff_001_exp = staff_001_exp + Exp001;
		// Called after the exp is added, so it works on the new total.
		LvUpCheck ();
		//ボスが死んだらBattleEnemySearchをリセットする。//
		BattleEnemySearch001 = 1;
		// Only the last enemy ends the quest. Before that, the slot is back in search mode and
		// needs another encounter roll, on a later step, before its next enemy appears.
		if (EnemyBattleTimes001 == 0) { 
		iTween.MoveBy(Content001, iTween.Hash("y", 300f, "time", 1, "isLocal", true));
		// clear_quest rises only when the cleared quest id equals MAXCreated_quest, and it stops
		// at QuestrowLength − 2.
		if (Convert.ToInt32 (staff_001_Quest) == MAXCreated_quest) {
		if(clear_quest < QuestrowLength-2){clear_quest++;}
		}
		// Reward = column 3 × (1 + ExpansionBarLv). For example, 100 with ExpansionBarLv 2 gives
		// 300. It is read before the quest id is reset to "0", which would point at row 0.
		int GetMoney001 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_001_Quest),3]) + Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_001_Quest),3]) * ExpansionBarLv;
		GuildMoney = GuildMoney + GetMoney001;
		// Frees the slot and returns the gate to 1.
		staff_001_Quest = "0";
		BattleTime001 = 1;
		// Large banner; the trailing newlines pad the end of the log.
		BattleText001_01 = "" + BattleText001_01 + "\n\n\n\n<size=35><color=#ffff44>" + staff_001_Name + "</color>はクエストをクリアした！\nクエストクリア報酬として" + GetMoney001 + "G獲得した\n\n\n\n\n\n\n\n\n\n</size>" ;
		// On a clearing step, the win and the clear add 800 + 300 + 600 = 1700 units of upward
		// movement to Content001. These come on top of the moves the fight step itself requested.
		iTween.MoveBy(Content001, iTween.Hash("y", 600f, "time", 1, "isLocal", true));
		// staff_001_ClearQuest counts cleared quests only. The failure path leaves it as it is.
		staff_001_ClearQuest = staff_001_ClearQuest + 1;
		// HP and MP are refilled, so the staff member waits at full strength.
		staff_001_Hp = staff_001_Hp00;
		staff_001_Mp = staff_001_Mp00;
		// This label appears in the quest field from the next call.
		quest_name_staff001 = "ギルド待機中";
		}
		}
		// 勇者が死んだら倒す//
		if (staff_001_Hp <= 0  && BattleEnemySearch001 == 0 && BattleEnemyOnce001 == 1) {
		// Clamps HP to 0, so negative HP is not kept.
		staff_001_Hp = 0;
		// The penalty is the quest's column 3 money, without the bar multiplier. It is read before
		// the quest id is reset.
		int MakeupMoney001 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_001_Quest),3]);
		// MakeupMoney001 is the amount printed as lost. If GuildMoney is smaller, the floor below
		// means less than this is actually taken.
		BattleText001_01 = "" + BattleText001_01 + "\n\n<color=#ffff44>" + staff_001_Name + "</color>は力尽きてしまった・・・！\n<color=#ffff44>" + staff_001_Name + "</color>はクエストに失敗した！\n" + MakeupMoney001 + "G失った";
		GuildMoney = GuildMoney - MakeupMoney001;
		// Guild money floors at 0. For example, 50 − 80 = −30 becomes 0.
		if(GuildMoney <= 0){GuildMoney = 0;}
		// Setting the id to "0" turns this block off from the next call. The enemy fields and the
		// flags keep their values, with BattleEnemySearch001 at 0 and BattleEnemyOnce001 at 1.
		staff_001_Quest = "0";
		BattleTime001 = 1;
		// A failure in a later slot during the same call overwrites this message.
		SecretaryWord = "<color=#ffff44>" + staff_001_Name + "</color>さんがクエスト失敗してしまいました。。。";
		// This method only ever sets SecretaryDisplay and Secretary_Circumstances to 1. It never
		// clears them.
		SecretaryDisplay = 1;
		Secretary_Circumstances = 1;
		iTween.MoveBy(Content001, iTween.Hash("y", 300f, "time", 1, "isLocal", true)); //１回の更新//
		quest_name_staff001 = "ギルド待機中";
		}
		// 戦闘時のお約束//
		if (BattleEnemyOnce001 == 0 && BattleEnemySearch001 == 0) {
		// The level runs from EnemyLowestLevel001 up to EnemyBaseLevel001 − 1. Example: base 3 and
		// spread 5 give −2 to 2; −2, −1 and 0 all become 1, so level 1 comes up four times as
		// often as level 2. With lowest equal to base, Random.Range returns the base.
		EnemyLevel001 = UnityEngine.Random.Range (EnemyLowestLevel001, EnemyBaseLevel001); //敵の遭遇する強さを決定//
		if (EnemyLevel001 <= 0) { //0以下は弾く//
		EnemyLevel001 = 1;
		}
		// The enemy table row is the level, so every level that can be drawn needs a row. Columns:
		// 0 name, 1 HP, 2 MP, 3 STR, 4 VIT, 5 DEX, 6 INT, 7 MND, 8 LUK, 9 spell name, 10 spell
		// type flag (1 attack, 0 heal), 11 spell power, 12 spell MP cost.
		Enemy001 = textWordsEnemy[EnemyLevel001,0];
		// HP, MP and the stats are reloaded from the row for each new enemy. Damage, healing and
		// spent MP from the previous fight therefore do not carry over.
		EnemyHP001 = Convert.ToInt32(textWordsEnemy[EnemyLevel001,1]);
		EnemyMP001 = Convert.ToInt32(textWordsEnemy[EnemyLevel001,2]);
		EnemySTR001 = Convert.ToInt32(textWordsEnemy[EnemyLevel001,3]);
		EnemyVIT001 = Convert.ToInt32(textWordsEnemy[EnemyLevel001,4]);
		EnemyDEX001 = Convert.ToInt32(textWordsEnemy[EnemyLevel001,5]);
		EnemyINT001 = Convert.ToInt32(textWordsEnemy[EnemyLevel001,6]);
		EnemyMND001 = Convert.ToInt32(textWordsEnemy[EnemyLevel001,7]);
		EnemyLUK001 = Convert.ToInt32(textWordsEnemy[EnemyLevel001,8]);
		EnemyMagic001 = textWordsEnemy[EnemyLevel001,9];
		// The enemy turn tests this flag only for 1 and 0. Any other value makes the enemy neither
		// heal nor cast, so it attacks physically every turn.
		EnemyMagic001Effect00 = Convert.ToInt32(textWordsEnemy[EnemyLevel001,10]);
		EnemyMagic001Effect01 = Convert.ToInt32(textWordsEnemy[EnemyLevel001,11]);
		EnemyMagic001MP = Convert.ToInt32(textWordsEnemy[EnemyLevel001,12]);
		// The ordinal of the enemy now being fought: total − remaining + 1. For example, 5 in
		// total with 2 left gives 4, the fourth enemy.
		EnemyBattleTimes00_001 =  Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_001_Quest),6]) - EnemyBattleTimes001 + 1;
		BattleText001_01 = "" + BattleText001_01 + "\n\n\n<color=#ff4444>" + Enemy001 + "</color>が現れた！";
		iTween.MoveBy(Content001, iTween.Hash("y", 300f, "time", 1, "isLocal", true)); //遭遇時//
		// Once this is set, the next step fights this enemy instead of placing another.
		BattleEnemyOnce001 = 1;
		}
		}
		}
		// まずはここのエリア001//
		if (staff_002_Quest != "0") {
		// ログ//
		BtLog002 ();
		// 戦闘開始//
		if (BattleOnce002 == 0) {
		// Staff 002 follows the same rules as staff 001 with its own fields. GuildMoney,
		// GuildMagicStone, clear_quest and the secretary fields are shared by all five slots,
		// which run in order from 001 to 005 within one call.
		staff_002_Hp = staff_002_Hp00;
		staff_002_Mp = staff_002_Mp00;
		// If column 6 parses to 0 or less, the test EnemyBattleTimes002 >= 1 fails. The step gate
		// below then never opens for this quest, and no step runs.
		EnemyBattleTimes002 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_002_Quest),6]);
		EnemyFluctuation002 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_002_Quest),5]);
		EnemyBaseLevel002 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_002_Quest),4]);
		EnemyLowestLevel002 = EnemyBaseLevel002 - EnemyFluctuation002;
		BattleOnce002 = 1;
		BattleText002_01 = String.Empty;
		BattleText002_02 = String.Empty;
		BattleText002_03 = String.Empty;
		BattleText002_04 = String.Empty;
		BattleText002_05 = String.Empty;
		BattleText002_06 = String.Empty;
		BattleText002_07 = String.Empty;
		BattleText002_08 = String.Empty;
		BattleText002_09 = String.Empty;
		BattleText002_10 = String.Empty;
		// The departure line prints Month, Days, jikoku_0ume and fun_0ume as they stand at this
		// call. Later lines print only the hour and a drawn minute.
		BattleText002_01 = "" + Month + "月 " + Days + "日 " + jikoku_0ume + "時"+ fun_0ume + "分: \n<color=#ffff44>" + staff_002_Name + "</color>が\n「" + quest_name_staff002 + "」に出発\n";
		iTween.MoveBy (Content002, iTween.Hash ("y", 300f, "time", 1, "isLocal", true)); // ボタンを押した直後
		// The first step runs once BattleTime is two past departure, as for staff 001.
		BattleTime002 = BattleTime + 1;
		BattleEnemySearch002 = 1;
		}
		// 戦闘開始 終了//
		// ログ//
		BtLog002 ();
		// ボスが生きているかつ戦闘時間より勇者が小さい時に戦闘を行う。//
		if (EnemyBattleTimes002 >= 1  && BattleTime > BattleTime002) {
		if (BattleTime > BattleTime002) {
		if (Jikoku > 23){
		BattleTime002 = 1;
		}else{
		BattleTime002 = BattleTime + 1;
		}
		}
		// ログ//
		BtLog002 ();
		// 時間の補正//
		string OneRandom_002 = UnityEngine.Random.Range (0, 59).ToString ("D2");
		// 敵と会敵しない時//
		if (BattleEnemySearch002 == 1) {
		BattleEnemyOnce002 = 1;
		if (junban002 == 0){
		BattleText002_01 = "" + BattleText002_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_002 + "分:\n<color=#ffff44>" + staff_002_Name + "</color>は捜索している・・・";
		}else if (junban002 == 1){
		BattleText002_01 = "" + BattleText002_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_002 + "分:\n<color=#ffff44>" + staff_002_Name + "</color>は辺りを見回した";
		}else if (junban002 == 2){
		BattleText002_01 = "" + BattleText002_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_002 + "分:\n何者かの気配を感じる・・・";
		}else if (junban002 == 3){
		BattleText002_01 = "" + BattleText002_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_002 + "分:\n辺りが一段と暗くなってきた";
		}else if (junban002 == 4){
		BattleText002_01 = "" + BattleText002_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_002 + "分:\n周りの空気が変わったようだ・・・";
		}else if (junban002 == 5){
		BattleText002_01 = "" + BattleText002_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_002 + "分:\n<color=#ffff44>" + staff_002_Name + "</color>は武器を持ち直した";
		}else if (junban002 == 6){
		BattleText002_01 = "" + BattleText002_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_002 + "分:\n怪しい道を発見";
		}else if (junban002 == 7){
		BattleText002_01 = "" + BattleText002_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_002 + "分:\n耳鳴りがする。何かが居そうだ・・・";
		}else if (junban002 == 8){
		BattleText002_01 = "" + BattleText002_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_002 + "分:\n<color=#ffff44>" + staff_002_Name + "</color>は集中して辺りに目をやった";
		}else if (junban002 == 9){
		BattleText002_01 = "" + BattleText002_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_002 + "分:\n<color=#ffff44>" + staff_002_Name + "</color>は足を進めた";
		}
		// Range(0, 9) gives 0 to 8. A draw of 0, one time in nine, repeats the same line. A step
		// of 9, which would land on the line just before, never comes up.
		junban002 = junban002 + UnityEngine.Random.Range (0, 9);
		junban002 = junban002 % 10;
		iTween.MoveBy (Content002, iTween.Hash ("y", 300f, "time", 1, "isLocal", true));
		// 0 to 30 is an encounter, 31 to 35 a spring, and 38, 40, 41 and 42 are single events at 1
		// in 100.
		BattleText002Random = UnityEngine.Random.Range (0, 100);
		// The 31 encounter values make about 31 in 100 search steps end in a meeting. On average
		// that is one encounter in every 3.2 search steps or so.
		if (BattleText002Random <= 30) {
		BattleEnemyOnce002 = 0;
		BattleEnemySearch002 = 0;
		}else if (BattleText002Random <= 35){ // 敵と不遭遇//
		IzumiHeal002 = UnityEngine.Random.Range (0, staff_002_Luk+1);
		if (staff_002_Hp < staff_002_Hp00){
		IzumiHealPoint002 = staff_002_Hp00 - staff_002_Hp;
		staff_002_Hp = staff_002_Hp00;
		BattleText002_01 = "" + BattleText002_01 + "\n\n光輝く泉を発見した\n" + staff_002_Name + "は泉の水を飲んでみた・・・<color=#ffff44>" + staff_002_Name + "</color>の体力が回復した";
		}else{
		BattleText002_01 = "" + BattleText002_01 + "\n\n光輝く泉を発見した\n" + staff_002_Name + "は泉の水を飲んでみた・・・<color=#ffff44>" + staff_002_Name + "</color>は清々しい気分になった";
		}
		}else if (BattleText002Random == 38){
		Izumipoison002 = staff_002_Hp/10 - UnityEngine.Random.Range (0, staff_002_Luk/10);
		if(Izumipoison002 >= 0){
		BattleText002_01 = "" + BattleText002_01 + "\n\n辺りが瘴気に包まれている！\n<color=#ffff44>" + staff_002_Name + "</color>は毒で<color=#ff0000>" + Izumipoison002 + "</color>のダメージを受けた";
		staff_002_Hp = staff_002_Hp - Izumipoison002;
		}else{
		BattleText002_01 = "" + BattleText002_01 + "\n\n辺りが瘴気に包まれている！\n<color=#ffff44>" + staff_002_Name + "</color>は<color=#ff0000>1</color>のダメージを受けた";
		staff_002_Hp = staff_002_Hp - 1;
		}
		}else if (BattleText002Random == 40){ // 金策//
		int Gold002 = UnityEngine.Random.Range (staff_002_Luk, staff_002_Luk * 2);
		BattleText002_01 = "" + BattleText002_01 + "\n宝箱を発見した！\n<color=#ffff44>" + staff_002_Name + "</color>は宝箱を開けた\n\n\n" + Gold002 + "G手に入れた！";
		GuildMoney = GuildMoney + Gold002;
		}else if (BattleText002Random == 41){
		Izumipoison002 = staff_002_Hp/10 - UnityEngine.Random.Range (0, staff_002_Luk/10);
		if(Izumipoison002 >= 0){
		BattleText002_01 = "" + BattleText002_01 + "\n宝箱を発見した！\n<color=#ffff44>" + staff_002_Name + "</color>は宝箱を開けた\n\n\n宝箱は罠だった！\n<color=#ff0000>" + Izumipoison002 + "</color>のダメージ！";
		staff_002_Hp = staff_002_Hp - Izumipoison002;
		}else{
		BattleText002_01 = "" + BattleText002_01 + "\n宝箱を発見した！\n<color=#ffff44>" + staff_002_Name + "</color>は宝箱を開けた\n\n\n宝箱は罠だった！\n<color=#ff0000>1</color>のダメージ！";
		staff_002_Hp = staff_002_Hp - 1;
		}
		}else if (BattleText002Random == 42){ // 魔法石入手//
		BattleText002_01 = "" + BattleText002_01 + "\n黄金に輝く宝箱を発見した！\n<color=#ffff44>" + staff_002_Name + "</color>は宝箱を開けた\n\n\n魔法石を1つ手に入れた！";
		GuildMagicStone = GuildMagicStone + 1;
		}	
		}
		// 一旦全てのログを見せられるように//
		iTween.MoveBy (Content002, iTween.Hash ("y", 300f, "time", 1, "isLocal", true));
		// 敵と会敵した場合戦闘開始//
		// 敵と会敵したらバトル//
		if (EnemyHP002 > 0 && staff_002_Hp > 0 && BattleEnemySearch002 == 0 && BattleEnemyOnce002 == 1) {
		// The staff rolls high on its own turn and the enemy rolls high on its turn further down.
		// A gap above −50 hits.
		BattleStaff002Dex00 = staff_002_Dex + UnityEngine.Random.Range (staff_002_Dex*2, staff_002_Dex*3);
		Enemy002DEX00 = EnemyDEX002 + UnityEngine.Random.Range (0, EnemyDEX002);
		BattleStaffBonus002 = UnityEngine.Random.Range (0, staff_002_Luk+1);
		MagicRandom002 = 0;
		// 行動の決定//
		if (staff_002MagicEffect00 == 1 && staff_002_Mp > staff_002MagicMP){
		MagicRandom002 = UnityEngine.Random.Range (0, 6);
		}
		// The heal needs MP above the cost, as the attack spell does. Once MP is at or below the
		// cost, a healer at low HP makes a normal attack instead.
		if (staff_002MagicEffect00 == 0 && staff_002_Hp < staff_002_Hp00*0.4 && staff_002_Mp > staff_002MagicMP){ // HP存在、HPが40%を下回った時に発動//
		BattleHeal002 = staff_002MagicEffect01+BattleStaffBonus002;
		staff_002_Hp = staff_002_Hp + BattleHeal002;
		if (staff_002_Hp >= staff_002_Hp00) {
		staff_002_Hp = staff_002_Hp00;
		BattleText002_01 = "" + BattleText002_01 + "\n<color=#ffff44>" + staff_002_Name + "</color>は" + staff_002Magic + "を唱えた！\n　　⇒ <color=#ffff44>" + staff_002_Name + "</color>の体力が回復した\n";
		}else{
		BattleText002_01 = "" + BattleText002_01 + "\n<color=#ffff44>" + staff_002_Name + "</color>は" + staff_002Magic + "を唱えた！\n　　⇒ <color=#ffff44>" + staff_002_Name + "</color>の体力が" + BattleHeal002 + "回復\n";
		}
		// MP only falls during a quest. This method refills it at setup and when a quest is
		// cleared, but not after a won fight, so a caster starts each new enemy with whatever MP
		// is left.
		staff_002_Mp = staff_002_Mp - staff_002MagicMP;
		}else if (MagicRandom002 == 1 || MagicRandom002 == 2 || MagicRandom002 == 3 || MagicRandom002 == 4){
		// 魔法攻撃//
		EnemyDamage002 = staff_002MagicEffect01 + BattleStaffBonus002 + staff_002_Int - EnemyMND002;
		if (EnemyDamage002 > 0){
		BattleText002_01 = "" + BattleText002_01 + "\n<color=#ffff44>" + staff_002_Name + "</color>は" + staff_002Magic + "を唱えた！\n　　⇒ <color=#ff4444>" + Enemy002 + "</color>に" + EnemyDamage002 + "のダメージ\n";
		EnemyHP002 = EnemyHP002 - EnemyDamage002;
		staff_002_Mp = staff_002_Mp - staff_002MagicMP;
		}else if (EnemyDamage002 < 1){
		EnemyDamage002 = UnityEngine.Random.Range (1, staff_002_Lv);
		BattleText002_01 = "" + BattleText002_01 + "\n<color=#ffff44>" + staff_002_Name + "</color>は" + staff_002Magic + "を唱えた！\n　　⇒ <color=#ff4444>" + Enemy002 + "</color>に" + EnemyDamage002 + "のダメージ\n";
		EnemyHP002 = EnemyHP002 - EnemyDamage002;
		staff_002_Mp = staff_002_Mp - staff_002MagicMP;
		}
		}else{
		// 物理攻撃//
		StaffHitRate002 = BattleStaff002Dex00 - Enemy002DEX00;
		if (StaffHitRate002 > -50) {
		// Example of the fallback: Str 6 and bonus 1 give 7/2 = 3, and VIT 8 gives 4. That makes 3
		// − 4 = −1, so the damage is drawn from 1 to Lv − 1 instead.
		EnemyDamageS002 = (staff_002_Str + BattleStaffBonus002)/2 - EnemyVIT002/2;
		if (EnemyDamageS002 > 0){
		EnemyHP002 = EnemyHP002 - EnemyDamageS002;
		BattleText002_01 = "" + BattleText002_01 + "\n<color=#ffff44>" + staff_002_Name + "</color>の攻撃！\n　　⇒ <color=#ff4444>" + Enemy002 + "</color>に" + EnemyDamageS002 + "のダメージ";
		}else{
		EnemyDamageS002 = UnityEngine.Random.Range (1, staff_002_Lv);
		EnemyHP002 = EnemyHP002 - EnemyDamageS002;
		BattleText002_01 = "" + BattleText002_01 + "\n<color=#ffff44>" + staff_002_Name + "</color>の攻撃！\n　　⇒ <color=#ff4444>" + Enemy002 + "</color>に" + EnemyDamageS002 + "のダメージ";
		}
		}else{
		BattleText002_01 = "" + BattleText002_01 + "\n<color=#ffff44>" + staff_002_Name + "</color>の攻撃！\n　　⇒ ミス！";
		}
		BattleText002_01 = "" + BattleText002_01 + "\n";
		}
		// These rolls are made even when the staff's attack has just brought EnemyHP002 to 0 or
		// below. In that case only the enemy's action is skipped.
		BattleStaff002Dex00 = staff_002_Dex + UnityEngine.Random.Range (0, staff_002_Dex);
		Enemy002DEX00 = EnemyDEX002 + UnityEngine.Random.Range (EnemyDEX002*2, EnemyDEX002*3);
		// 敵のターン//
		if (EnemyHP002 > 0) {
		BattleEnemyBonus002 = UnityEngine.Random.Range (0, EnemyLUK002+1);
		MagicRandom002 = 0;
		// 行動の決定//
		if (EnemyMagic002Effect00 == 1 && EnemyMP002 > EnemyMagic002MP){
		MagicRandom002 = UnityEngine.Random.Range (0, 6);
		}
		// When the flag is 0 but HP is not below the quarter, or MP is at or below the cost,
		// MagicRandom002 is still 0, so the enemy attacks physically. An enemy with flag 0 never
		// draws a roll at all.
		if (EnemyMagic002Effect00 == 0 && EnemyHP002 < Convert.ToInt32(textWordsEnemy[EnemyLevel002,1])/4 && EnemyMP002 > EnemyMagic002MP){
		BattleEnemyHeal002 = EnemyMagic002Effect01 + BattleEnemyBonus002;
		BattleText002_01 = "" + BattleText002_01 + "\n<color=#ff4444>" + Enemy002 + "</color>は" + EnemyMagic002 + "を唱えた！\n　　⇒ <color=#ff4444>" + Enemy002 + "</color>の体力が" + BattleEnemyHeal002 + "回復\n";
		EnemyHP002 = EnemyHP002 + BattleEnemyHeal002;
		EnemyMP002 = EnemyMP002 - EnemyMagic002MP;
		}else if (MagicRandom002 == 3 || MagicRandom002 == 4){
		BattleStaffDamage002 = EnemyMagic002Effect01 + BattleEnemyBonus002 + EnemyINT002 - staff_002_Mnd;
		if (BattleStaffDamage002 > 0){
		BattleText002_01 = "" + BattleText002_01 + "\n<color=#ff4444>" + Enemy002 + "</color>は" + EnemyMagic002 + "を唱えた！\n　　⇒ <color=#ffff44>" + staff_002_Name + "</color>に<color=#ff0000>" + BattleStaffDamage002 + "</color>のダメージ\n";
		staff_002_Hp = staff_002_Hp - BattleStaffDamage002;
		// Enemy MP is spent on every cast, fallback included. Once it is at or below
		// EnemyMagic002MP, the enemy only attacks physically for the rest of this fight.
		EnemyMP002 = EnemyMP002 - EnemyMagic002MP;
		}else if (BattleStaffDamage002 < 1){
		BattleStaffDamage002 = UnityEngine.Random.Range (1, EnemyLevel002);
		BattleText002_01 = "" + BattleText002_01 + "\n<color=#ff4444>" + Enemy002 + "</color>は" + EnemyMagic002 + "を唱えた！\n　　⇒ <color=#ffff44>" + staff_002_Name + "</color>に<color=#ff0000>" + BattleStaffDamage002 + "</color>のダメージ\n";
		staff_002_Hp = staff_002_Hp - BattleStaffDamage002;
		EnemyMP002 = EnemyMP002 - EnemyMagic002MP;
		}
		}else{
		// 物理攻撃//
		EnemyHitRate002 = Enemy002DEX00 - BattleStaff002Dex00;
		// Example of an enemy miss: staff Dex 40 rolls 40 to 79 and enemy DEX 5 rolls 15 to 19.
		// The gap is −64 to −21, and only gaps of −50 or lower miss.
		if (EnemyHitRate002 > -50) {
		// Example: STR 20 and bonus 3 give 23/2 = 11, and staff Vit 12 gives 6, so the staff loses
		// 5.
		BattleStaffDamageS002 = (EnemySTR002 + BattleEnemyBonus002)/2 - staff_002_Vit/2;
		if (BattleStaffDamageS002 > 0){
		staff_002_Hp = staff_002_Hp - BattleStaffDamageS002;
		BattleText002_01 = "" + BattleText002_01 + "\n<color=#ff4444>" + Enemy002 + "</color>の攻撃\n　　⇒ <color=#ffff44>" + staff_002_Name + "</color>に<color=#ff0000>" + BattleStaffDamageS002 + "</color>のダメージ！";
		}else{
		BattleStaffDamageS002 = UnityEngine.Random.Range (1, EnemyLevel002);
		staff_002_Hp = staff_002_Hp - BattleStaffDamageS002;
		BattleText002_01 = "" + BattleText002_01 + "\n<color=#ff4444>" + Enemy002 + "</color>の攻撃\n　　⇒ <color=#ffff44>" + staff_002_Name + "</color>に<color=#ff0000>" + BattleStaffDamageS002 + "</color>のダメージ！";
		}
		}else{
		BattleText002_01 = "" + BattleText002_01 + "\n<color=#ff4444>" + Enemy002 + "</color>の攻撃\n⇒ ミス！";
		}
		}
		// 一旦全てのログを見せられるように//
		iTween.MoveBy(Content002, iTween.Hash("y", 300f, "time", 1, "isLocal", true));
		if (staff_002_Hp > 0 && EnemyHP002 > 0){
		iTween.MoveBy(Content002, iTween.Hash("y", 300f, "time", 1, "isLocal", true)); //1ターン更新//
		}
		BattleText002_01 = "" + BattleText002_01 + "\n";
		}
		}
		// 敵が死んだ場合//
		if (EnemyHP002 < 1 && BattleEnemySearch002 == 0 && BattleEnemyOnce002 == 1) {
		// Exp = level × ExpansionTrainStationLv, gold = level squared, and HP gains max/4, capped
		// at max.
		Exp002 = EnemyLevel002 * ExpansionTrainStationLv;
		// The gold grows with the square of the level: level 3 gives 9 and level 12 gives 144.
		int BtGold002 = EnemyLevel002 * EnemyLevel002;
		int HPget002 = staff_002_Hp00 / 4;
		if (staff_002_Hp + HPget002 > staff_002_Hp00){
		staff_002_Hp = staff_002_Hp00;
		}else{
		staff_002_Hp = staff_002_Hp + HPget002;
		}
		BattleText002_01 = "" + BattleText002_01 + "\n\n<color=#ff4444>" + Enemy002 + "</color>を倒した！\n<color=#ffff44>" + staff_002_Name + "</color>は" + Exp002 + "の経験値と" + BtGold002 + "Gを獲得した！\nHPが少し回復した";
		GuildMoney = GuildMoney + BtGold002;
		iTween.MoveBy(Content002, iTween.Hash("y", 800f, "time", 0.5, "isLocal", true));
		// Example: a column 6 value of 3 counts down 3, 2, 1. The third win takes it to 0 and runs
		// the clear block below.
		EnemyBattleTimes002 = EnemyBattleTimes002 - 1;
		staff_002_exp = staff_002_exp + Exp002;
		// LvUpCheck is called with no slot argument, after staff_002_exp has been raised.
		LvUpCheck ();
		//ボスが死んだらBattleEnemySearchをリセットする。//
		BattleEnemySearch002 = 1;
		if (EnemyBattleTimes002 == 0) { 
		iTween.MoveBy(Content002, iTween.Hash("y", 300f, "time", 1, "isLocal", true));
		// The id string is parsed again for this comparison. An id such as "07" parses to 7 as
		// well.
		if (Convert.ToInt32 (staff_002_Quest) == MAXCreated_quest) {
		if(clear_quest < QuestrowLength-2){clear_quest++;}
		}
		// Reward = column 3 × (1 + ExpansionBarLv), read before the quest id becomes "0".
		int GetMoney002 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_002_Quest),3]) + Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_002_Quest),3]) * ExpansionBarLv;
		GuildMoney = GuildMoney + GetMoney002;
		staff_002_Quest = "0";
		BattleTime002 = 1;
		BattleText002_01 = "" + BattleText002_01 + "\n\n\n\n<size=35><color=#ffff44>" + staff_002_Name + "</color>はクエストをクリアした！\nクエストクリア報酬として" + GetMoney002 + "G獲得した\n\n\n\n\n\n\n\n\n\n</size>" ;
		iTween.MoveBy(Content002, iTween.Hash("y", 600f, "time", 1, "isLocal", true));
		staff_002_ClearQuest = staff_002_ClearQuest + 1;
		staff_002_Hp = staff_002_Hp00;
		staff_002_Mp = staff_002_Mp00;
		quest_name_staff002 = "ギルド待機中";
		}
		}
		// 勇者が死んだら倒す//
		if (staff_002_Hp <= 0  && BattleEnemySearch002 == 0 && BattleEnemyOnce002 == 1) {
		staff_002_Hp = 0;
		int MakeupMoney002 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_002_Quest),3]);
		BattleText002_01 = "" + BattleText002_01 + "\n\n<color=#ffff44>" + staff_002_Name + "</color>は力尽きてしまった・・・！\n<color=#ffff44>" + staff_002_Name + "</color>はクエストに失敗した！\n" + MakeupMoney002 + "G失った";
		GuildMoney = GuildMoney - MakeupMoney002;
		// Guild money floors at 0 after the penalty.
		if(GuildMoney <= 0){GuildMoney = 0;}
		// The rest of this slot block still runs in this call. The new-enemy check below needs
		// BattleEnemyOnce002 at 0, which it is not on this path, so no enemy is placed.
		staff_002_Quest = "0";
		BattleTime002 = 1;
		SecretaryWord = "<color=#ffff44>" + staff_002_Name + "</color>さんがクエスト失敗してしまいました。。。";
		SecretaryDisplay = 1;
		Secretary_Circumstances = 1;
		iTween.MoveBy(Content002, iTween.Hash("y", 300f, "time", 1, "isLocal", true)); //１回の更新//
		quest_name_staff002 = "ギルド待機中";
		}
		// 戦闘時のお約束//
		if (BattleEnemyOnce002 == 0 && BattleEnemySearch002 == 0) {
		// The level is drawn from lowest to base − 1, and 0 or below becomes 1, so low draws pile
		// up on level 1.
		EnemyLevel002 = UnityEngine.Random.Range (EnemyLowestLevel002, EnemyBaseLevel002); //敵の遭遇する強さを決定//
		if (EnemyLevel002 <= 0) { //0以下は弾く//
		EnemyLevel002 = 1;
		}
		// The name column is used as plain text. Every numeric column goes through
		// Convert.ToInt32, which throws on an empty or non-numeric cell. That stops the rest of
		// this call, including the slots after this one.
		Enemy002 = textWordsEnemy[EnemyLevel002,0];
		EnemyHP002 = Convert.ToInt32(textWordsEnemy[EnemyLevel002,1]);
		EnemyMP002 = Convert.ToInt32(textWordsEnemy[EnemyLevel002,2]);
		EnemySTR002 = Convert.ToInt32(textWordsEnemy[EnemyLevel002,3]);
		EnemyVIT002 = Convert.ToInt32(textWordsEnemy[EnemyLevel002,4]);
		EnemyDEX002 = Convert.ToInt32(textWordsEnemy[EnemyLevel002,5]);
		EnemyINT002 = Convert.ToInt32(textWordsEnemy[EnemyLevel002,6]);
		EnemyMND002 = Convert.ToInt32(textWordsEnemy[EnemyLevel002,7]);
		EnemyLUK002 = Convert.ToInt32(textWordsEnemy[EnemyLevel002,8]);
		EnemyMagic002 = textWordsEnemy[EnemyLevel002,9];
		EnemyMagic002Effect00 = Convert.ToInt32(textWordsEnemy[EnemyLevel002,10]);
		EnemyMagic002Effect01 = Convert.ToInt32(textWordsEnemy[EnemyLevel002,11]);
		EnemyMagic002MP = Convert.ToInt32(textWordsEnemy[EnemyLevel002,12]);
		EnemyBattleTimes00_002 =  Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_002_Quest),6]) - EnemyBattleTimes002 + 1;
		BattleText002_01 = "" + BattleText002_01 + "\n\n\n<color=#ff4444>" + Enemy002 + "</color>が現れた！";
		iTween.MoveBy(Content002, iTween.Hash("y", 300f, "time", 1, "isLocal", true)); //遭遇時//
		BattleEnemyOnce002 = 1;
		}
		}
		}
		// 002おわり//
		if (staff_003_Quest != "0") {
		// ログ//
		BtLog003 ();
		// 戦闘開始//
		if (BattleOnce003 == 0) {
		// Staff 003 follows the same rules as staff 001 with its own fields. Money, magic stones,
		// clear_quest and the secretary fields are shared with the other slots.
		staff_003_Hp = staff_003_Hp00;
		staff_003_Mp = staff_003_Mp00;
		// The quest id is parsed and used as a row index on each of these reads. An id with no
		// matching row, such as a negative one, throws IndexOutOfRangeException.
		EnemyBattleTimes003 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_003_Quest),6]);
		EnemyFluctuation003 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_003_Quest),5]);
		EnemyBaseLevel003 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_003_Quest),4]);
		EnemyLowestLevel003 = EnemyBaseLevel003 - EnemyFluctuation003;
		BattleOnce003 = 1;
		BattleText003_01 = String.Empty;
		BattleText003_02 = String.Empty;
		BattleText003_03 = String.Empty;
		BattleText003_04 = String.Empty;
		BattleText003_05 = String.Empty;
		BattleText003_06 = String.Empty;
		BattleText003_07 = String.Empty;
		BattleText003_08 = String.Empty;
		BattleText003_09 = String.Empty;
		BattleText003_10 = String.Empty;
		BattleText003_01 = "" + Month + "月 " + Days + "日 " + jikoku_0ume + "時"+ fun_0ume + "分: \n<color=#ffff44>" + staff_003_Name + "</color>が\n「" + quest_name_staff003 + "」に出発\n";
		iTween.MoveBy (Content003, iTween.Hash ("y", 300f, "time", 1, "isLocal", true)); // ボタンを押した直後
		// The first step runs once BattleTime is two past departure.
		BattleTime003 = BattleTime + 1;
		BattleEnemySearch003 = 1;
		}
		// 戦闘開始 終了//
		// ログ//
		BtLog003 ();
		// ボスが生きているかつ戦闘時間より勇者が小さい時に戦闘を行う。//
		if (EnemyBattleTimes003 >= 1  && BattleTime > BattleTime003) {
		if (BattleTime > BattleTime003) {
		if (Jikoku > 23){
		// Each slot keeps its own gate. Slots that departed at different BattleTime values
		// therefore step on different calls.
		BattleTime003 = 1;
		}else{
		BattleTime003 = BattleTime + 1;
		}
		}
		// ログ//
		BtLog003 ();
		// 時間の補正//
		string OneRandom_003 = UnityEngine.Random.Range (0, 59).ToString ("D2");
		// 敵と会敵しない時//
		if (BattleEnemySearch003 == 1) {
		BattleEnemyOnce003 = 1;
		if (junban003 == 0){
		BattleText003_01 = "" + BattleText003_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_003 + "分:\n<color=#ffff44>" + staff_003_Name + "</color>は捜索している・・・";
		}else if (junban003 == 1){
		BattleText003_01 = "" + BattleText003_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_003 + "分:\n<color=#ffff44>" + staff_003_Name + "</color>は辺りを見回した";
		}else if (junban003 == 2){
		BattleText003_01 = "" + BattleText003_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_003 + "分:\n何者かの気配を感じる・・・";
		}else if (junban003 == 3){
		BattleText003_01 = "" + BattleText003_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_003 + "分:\n辺りが一段と暗くなってきた";
		}else if (junban003 == 4){
		BattleText003_01 = "" + BattleText003_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_003 + "分:\n周りの空気が変わったようだ・・・";
		}else if (junban003 == 5){
		BattleText003_01 = "" + BattleText003_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_003 + "分:\n<color=#ffff44>" + staff_003_Name + "</color>は武器を持ち直した";
		}else if (junban003 == 6){
		BattleText003_01 = "" + BattleText003_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_003 + "分:\n怪しい道を発見";
		}else if (junban003 == 7){
		BattleText003_01 = "" + BattleText003_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_003 + "分:\n耳鳴りがする。何かが居そうだ・・・";
		}else if (junban003 == 8){
		BattleText003_01 = "" + BattleText003_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_003 + "分:\n<color=#ffff44>" + staff_003_Name + "</color>は集中して辺りに目をやった";
		}else if (junban003 == 9){
		BattleText003_01 = "" + BattleText003_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_003 + "分:\n<color=#ffff44>" + staff_003_Name + "</color>は足を進めた";
		}
		junban003 = junban003 + UnityEngine.Random.Range (0, 9);
		junban003 = junban003 % 10;
		iTween.MoveBy (Content003, iTween.Hash ("y", 300f, "time", 1, "isLocal", true));
		// 0 to 30 is an encounter, 31 to 35 a spring, and 38, 40, 41 and 42 are single events.
		BattleText003Random = UnityEngine.Random.Range (0, 100);
		if (BattleText003Random <= 30) {
		BattleEnemyOnce003 = 0;
		BattleEnemySearch003 = 0;
		}else if (BattleText003Random <= 35){ // 敵と不遭遇//
		IzumiHeal003 = UnityEngine.Random.Range (0, staff_003_Luk+1);
		if (staff_003_Hp < staff_003_Hp00){
		IzumiHealPoint003 = staff_003_Hp00 - staff_003_Hp;
		// A spring can lift HP that poison or a trap has taken to 0 or below back up to the
		// maximum before any enemy is placed. The failure that would otherwise follow the next
		// encounter is then cancelled.
		staff_003_Hp = staff_003_Hp00;
		BattleText003_01 = "" + BattleText003_01 + "\n\n光輝く泉を発見した\n" + staff_003_Name + "は泉の水を飲んでみた・・・<color=#ffff44>" + staff_003_Name + "</color>の体力が回復した";
		}else{
		BattleText003_01 = "" + BattleText003_01 + "\n\n光輝く泉を発見した\n" + staff_003_Name + "は泉の水を飲んでみた・・・<color=#ffff44>" + staff_003_Name + "</color>は清々しい気分になった";
		}
		}else if (BattleText003Random == 38){
		Izumipoison003 = staff_003_Hp/10 - UnityEngine.Random.Range (0, staff_003_Luk/10);
		if(Izumipoison003 >= 0){
		BattleText003_01 = "" + BattleText003_01 + "\n\n辺りが瘴気に包まれている！\n<color=#ffff44>" + staff_003_Name + "</color>は毒で<color=#ff0000>" + Izumipoison003 + "</color>のダメージを受けた";
		staff_003_Hp = staff_003_Hp - Izumipoison003;
		}else{
		BattleText003_01 = "" + BattleText003_01 + "\n\n辺りが瘴気に包まれている！\n<color=#ffff44>" + staff_003_Name + "</color>は<color=#ff0000>1</color>のダメージを受けた";
		staff_003_Hp = staff_003_Hp - 1;
		}
		}else if (BattleText003Random == 40){ // 金策//
		// Example: Luk 7 gives Range(7, 14), so 7 to 13 gold.
		int Gold003 = UnityEngine.Random.Range (staff_003_Luk, staff_003_Luk * 2);
		BattleText003_01 = "" + BattleText003_01 + "\n宝箱を発見した！\n<color=#ffff44>" + staff_003_Name + "</color>は宝箱を開けた\n\n\n" + Gold003 + "G手に入れた！";
		GuildMoney = GuildMoney + Gold003;
		}else if (BattleText003Random == 41){
		Izumipoison003 = staff_003_Hp/10 - UnityEngine.Random.Range (0, staff_003_Luk/10);
		if(Izumipoison003 >= 0){
		BattleText003_01 = "" + BattleText003_01 + "\n宝箱を発見した！\n<color=#ffff44>" + staff_003_Name + "</color>は宝箱を開けた\n\n\n宝箱は罠だった！\n<color=#ff0000>" + Izumipoison003 + "</color>のダメージ！";
		staff_003_Hp = staff_003_Hp - Izumipoison003;
		}else{
		BattleText003_01 = "" + BattleText003_01 + "\n宝箱を発見した！\n<color=#ffff44>" + staff_003_Name + "</color>は宝箱を開けた\n\n\n宝箱は罠だった！\n<color=#ff0000>1</color>のダメージ！";
		staff_003_Hp = staff_003_Hp - 1;
		}
		}else if (BattleText003Random == 42){ // 魔法石入手//
		BattleText003_01 = "" + BattleText003_01 + "\n黄金に輝く宝箱を発見した！\n<color=#ffff44>" + staff_003_Name + "</color>は宝箱を開けた\n\n\n魔法石を1つ手に入れた！";
		GuildMagicStone = GuildMagicStone + 1;
		}
		}
		// 一旦全てのログを見せられるように//
		iTween.MoveBy (Content003, iTween.Hash ("y", 300f, "time", 1, "isLocal", true));
		// 敵と会敵した場合戦闘開始//
		// 敵と会敵したらバトル//
		if (EnemyHP003 > 0 && staff_003_Hp > 0 && BattleEnemySearch003 == 0 && BattleEnemyOnce003 == 1) {
		// Hit rolls favour the side that is acting. A gap above −50 hits.
		BattleStaff003Dex00 = staff_003_Dex + UnityEngine.Random.Range (staff_003_Dex*2, staff_003_Dex*3);
		// Example with low Dex: staff Dex 0 rolls 0 on this turn, while enemy DEX 30 rolls 30 to
		// 59. The gap of −59 to −30 misses whenever it is −50 or lower.
		Enemy003DEX00 = EnemyDEX003 + UnityEngine.Random.Range (0, EnemyDEX003);
		BattleStaffBonus003 = UnityEngine.Random.Range (0, staff_003_Luk+1);
		MagicRandom003 = 0;
		// 行動の決定//
		if (staff_003MagicEffect00 == 1 && staff_003_Mp > staff_003MagicMP){
		MagicRandom003 = UnityEngine.Random.Range (0, 6);
		}
		if (staff_003MagicEffect00 == 0 && staff_003_Hp < staff_003_Hp00*0.4 && staff_003_Mp > staff_003MagicMP){ // HP存在、HPが40%を下回った時に発動//
		BattleHeal003 = staff_003MagicEffect01+BattleStaffBonus003;
		staff_003_Hp = staff_003_Hp + BattleHeal003;
		if (staff_003_Hp >= staff_003_Hp00) {
		staff_003_Hp = staff_003_Hp00;
		BattleText003_01 = "" + BattleText003_01 + "\n<color=#ffff44>" + staff_003_Name + "</color>は" + staff_003Magic + "を唱えた！\n　　⇒ <color=#ffff44>" + staff_003_Name + "</color>の体力が回復した\n";
		}else{
		BattleText003_01 = "" + BattleText003_01 + "\n<color=#ffff44>" + staff_003_Name + "</color>は" + staff_003Magic + "を唱えた！\n　　⇒ <color=#ffff44>" + staff_003_Name + "</color>の体力が" + BattleHeal003 + "回復\n";
		}
		staff_003_Mp = staff_003_Mp - staff_003MagicMP;
		}else if (MagicRandom003 == 1 || MagicRandom003 == 2 || MagicRandom003 == 3 || MagicRandom003 == 4){
		// 魔法攻撃//
		EnemyDamage003 = staff_003MagicEffect01 + BattleStaffBonus003 + staff_003_Int - EnemyMND003;
		if (EnemyDamage003 > 0){
		BattleText003_01 = "" + BattleText003_01 + "\n<color=#ffff44>" + staff_003_Name + "</color>は" + staff_003Magic + "を唱えた！\n　　⇒ <color=#ff4444>" + Enemy003 + "</color>に" + EnemyDamage003 + "のダメージ\n";
		// A spell that takes EnemyHP003 to 0 or below ends the fight on this step. The enemy turn
		// is skipped, and the win block further down runs in this same call.
		EnemyHP003 = EnemyHP003 - EnemyDamage003;
		staff_003_Mp = staff_003_Mp - staff_003MagicMP;
		}else if (EnemyDamage003 < 1){
		EnemyDamage003 = UnityEngine.Random.Range (1, staff_003_Lv);
		BattleText003_01 = "" + BattleText003_01 + "\n<color=#ffff44>" + staff_003_Name + "</color>は" + staff_003Magic + "を唱えた！\n　　⇒ <color=#ff4444>" + Enemy003 + "</color>に" + EnemyDamage003 + "のダメージ\n";
		EnemyHP003 = EnemyHP003 - EnemyDamage003;
		staff_003_Mp = staff_003_Mp - staff_003MagicMP;
		}
		}else{
		// 物理攻撃//
		StaffHitRate003 = BattleStaff003Dex00 - Enemy003DEX00;
		if (StaffHitRate003 > -50) {
		// Each half is rounded down before subtracting. Str 9 with bonus 0 gives 4, and VIT 9
		// gives 4, so the result is 0 and the fallback draw is used.
		EnemyDamageS003 = (staff_003_Str + BattleStaffBonus003)/2 - EnemyVIT003/2;
		if (EnemyDamageS003 > 0){
		EnemyHP003 = EnemyHP003 - EnemyDamageS003;
		BattleText003_01 = "" + BattleText003_01 + "\n<color=#ffff44>" + staff_003_Name + "</color>の攻撃！\n　　⇒ <color=#ff4444>" + Enemy003 + "</color>に" + EnemyDamageS003 + "のダメージ";
		}else{
		EnemyDamageS003 = UnityEngine.Random.Range (1, staff_003_Lv);
		EnemyHP003 = EnemyHP003 - EnemyDamageS003;
		BattleText003_01 = "" + BattleText003_01 + "\n<color=#ffff44>" + staff_003_Name + "</color>の攻撃！\n　　⇒ <color=#ff4444>" + Enemy003 + "</color>に" + EnemyDamageS003 + "のダメージ";
		}
		}else{
		BattleText003_01 = "" + BattleText003_01 + "\n<color=#ffff44>" + staff_003_Name + "</color>の攻撃！\n　　⇒ ミス！";
		}
		BattleText003_01 = "" + BattleText003_01 + "\n";
		}
		// The staff's defence roll for the enemy turn is Dex to 2 × Dex − 1. For example, Dex 12
		// gives 12 to 23.
		BattleStaff003Dex00 = staff_003_Dex + UnityEngine.Random.Range (0, staff_003_Dex);
		Enemy003DEX00 = EnemyDEX003 + UnityEngine.Random.Range (EnemyDEX003*2, EnemyDEX003*3);
		// 敵のターン//
		if (EnemyHP003 > 0) {
		BattleEnemyBonus003 = UnityEngine.Random.Range (0, EnemyLUK003+1);
		MagicRandom003 = 0;
		// 行動の決定//
		if (EnemyMagic003Effect00 == 1 && EnemyMP003 > EnemyMagic003MP){
		MagicRandom003 = UnityEngine.Random.Range (0, 6);
		}
		// The enemy heal is power plus a bonus of 0 to LUK. For example, power 12 and LUK 4 heal
		// 12 to 16.
		if (EnemyMagic003Effect00 == 0 && EnemyHP003 < Convert.ToInt32(textWordsEnemy[EnemyLevel003,1])/4 && EnemyMP003 > EnemyMagic003MP){
		BattleEnemyHeal003 = EnemyMagic003Effect01 + BattleEnemyBonus003;
		BattleText003_01 = "" + BattleText003_01 + "\n<color=#ff4444>" + Enemy003 + "</color>は" + EnemyMagic003 + "を唱えた！\n　　⇒ <color=#ff4444>" + Enemy003 + "</color>の体力が" + BattleEnemyHeal003 + "回復\n";
		EnemyHP003 = EnemyHP003 + BattleEnemyHeal003;
		EnemyMP003 = EnemyMP003 - EnemyMagic003MP;
		}else if (MagicRandom003 == 3 || MagicRandom003 == 4){
		BattleStaffDamage003 = EnemyMagic003Effect01 + BattleEnemyBonus003 + EnemyINT003 - staff_003_Mnd;
		if (BattleStaffDamage003 > 0){
		BattleText003_01 = "" + BattleText003_01 + "\n<color=#ff4444>" + Enemy003 + "</color>は" + EnemyMagic003 + "を唱えた！\n　　⇒ <color=#ffff44>" + staff_003_Name + "</color>に<color=#ff0000>" + BattleStaffDamage003 + "</color>のダメージ\n";
		staff_003_Hp = staff_003_Hp - BattleStaffDamage003;
		EnemyMP003 = EnemyMP003 - EnemyMagic003MP;
		}else if (BattleStaffDamage003 < 1){
		BattleStaffDamage003 = UnityEngine.Random.Range (1, EnemyLevel003);
		BattleText003_01 = "" + BattleText003_01 + "\n<color=#ff4444>" + Enemy003 + "</color>は" + EnemyMagic003 + "を唱えた！\n　　⇒ <color=#ffff44>" + staff_003_Name + "</color>に<color=#ff0000>" + BattleStaffDamage003 + "</color>のダメージ\n";
		staff_003_Hp = staff_003_Hp - BattleStaffDamage003;
		EnemyMP003 = EnemyMP003 - EnemyMagic003MP;
		}
		}else{
		// 物理攻撃//
		EnemyHitRate003 = Enemy003DEX00 - BattleStaff003Dex00;
		if (EnemyHitRate003 > -50) {
		// Example: STR 10 and bonus 0 give 5, and staff Vit 14 gives 7. The result is −2, so the
		// enemy deals a drawn 1 to EnemyLevel003 − 1 instead, which is exactly 1 at level 1.
		BattleStaffDamageS003 = (EnemySTR003 + BattleEnemyBonus003)/2 - staff_003_Vit/2;
		if (BattleStaffDamageS003 > 0){
		staff_003_Hp = staff_003_Hp - BattleStaffDamageS003;
		BattleText003_01 = "" + BattleText003_01 + "\n<color=#ff4444>" + Enemy003 + "</color>の攻撃\n　　⇒ <color=#ffff44>" + staff_003_Name + "</color>に<color=#ff0000>" + BattleStaffDamageS003 + "</color>のダメージ！";
		}else{
		BattleStaffDamageS003 = UnityEngine.Random.Range (1, EnemyLevel003);
		staff_003_Hp = staff_003_Hp - BattleStaffDamageS003;
		BattleText003_01 = "" + BattleText003_01 + "\n<color=#ff4444>" + Enemy003 + "</color>の攻撃\n　　⇒ <color=#ffff44>" + staff_003_Name + "</color>に<color=#ff0000>" + BattleStaffDamageS003 + "</color>のダメージ！";
		}
		}else{
		BattleText003_01 = "" + BattleText003_01 + "\n<color=#ff4444>" + Enemy003 + "</color>の攻撃\n⇒ ミス！";
		}
		}
		// 一旦全てのログを見せられるように//
		iTween.MoveBy(Content003, iTween.Hash("y", 300f, "time", 1, "isLocal", true));
		// Both sides alive means the fight goes on at the next step. If either side has fallen,
		// the win or loss check below handles it in this call.
		if (staff_003_Hp > 0 && EnemyHP003 > 0){
		iTween.MoveBy(Content003, iTween.Hash("y", 300f, "time", 1, "isLocal", true)); //1ターン更新//
		}
		BattleText003_01 = "" + BattleText003_01 + "\n";
		}
		}
		// 敵が死んだ場合//
		if (EnemyHP003 < 1 && BattleEnemySearch003 == 0 && BattleEnemyOnce003 == 1) {
		// Exp = level × ExpansionTrainStationLv, gold = level squared, and HP gains max/4, capped.
		Exp003 = EnemyLevel003 * ExpansionTrainStationLv;
		int BtGold003 = EnemyLevel003 * EnemyLevel003;
		int HPget003 = staff_003_Hp00 / 4;
		// Example: max 80 gives a gain of 20. HP 70 plus 20 is 90, over the cap, so HP becomes 80,
		// while HP 30 becomes 50.
		if (staff_003_Hp + HPget003 > staff_003_Hp00){
		staff_003_Hp = staff_003_Hp00;
		}else{
		staff_003_Hp = staff_003_Hp + HPget003;
		}
		BattleText003_01 = "" + BattleText003_01 + "\n\n<color=#ff4444>" + Enemy003 + "</color>を倒した！\n<color=#ffff44>" + staff_003_Name + "</color>は" + Exp003 + "の経験値と" + BtGold003 + "Gを獲得した！\nHPが少し回復した";
		// Slot 003's gold joins the same GuildMoney that slots 001 and 002 may already have
		// changed earlier in this call.
		GuildMoney = GuildMoney + BtGold003;
		iTween.MoveBy(Content003, iTween.Hash("y", 800f, "time", 0.5, "isLocal", true));
		EnemyBattleTimes003 = EnemyBattleTimes003 - 1;
		staff_003_exp = staff_003_exp + Exp003;
		LvUpCheck ();
		//ボスが死んだらBattleEnemySearchをリセットする。//
		BattleEnemySearch003 = 1;
		if (EnemyBattleTimes003 == 0) { 
		iTween.MoveBy(Content003, iTween.Hash("y", 300f, "time", 1, "isLocal", true));
		// Only clearing the quest whose id equals MAXCreated_quest raises clear_quest. Clearing
		// any other id leaves clear_quest alone.
		if (Convert.ToInt32 (staff_003_Quest) == MAXCreated_quest) {
		if(clear_quest < QuestrowLength-2){clear_quest++;}
		}
		// Reward = column 3 × (1 + ExpansionBarLv), read before the quest id is reset.
		int GetMoney003 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_003_Quest),3]) + Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_003_Quest),3]) * ExpansionBarLv;
		GuildMoney = GuildMoney + GetMoney003;
		// EnemyBattleTimes003 is now 0, and only setup writes a new count. The step gate therefore
		// stays shut until setup runs again.
		staff_003_Quest = "0";
		BattleTime003 = 1;
		BattleText003_01 = "" + BattleText003_01 + "\n\n\n\n<size=35><color=#ffff44>" + staff_003_Name + "</color>はクエストをクリアした！\nクエストクリア報酬として" + GetMoney003 + "G獲得した\n\n\n\n\n\n\n\n\n\n</size>" ;
		iTween.MoveBy(Content003, iTween.Hash("y", 600f, "time", 1, "isLocal", true));
		staff_003_ClearQuest = staff_003_ClearQuest + 1;
		staff_003_Hp = staff_003_Hp00;
		staff_003_Mp = staff_003_Mp00;
		quest_name_staff003 = "ギルド待機中";
		}
		}
		// 勇者が死んだら倒す//
		if (staff_003_Hp <= 0  && BattleEnemySearch003 == 0 && BattleEnemyOnce003 == 1) {
		staff_003_Hp = 0;
		int MakeupMoney003 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_003_Quest),3]);
		BattleText003_01 = "" + BattleText003_01 + "\n\n<color=#ffff44>" + staff_003_Name + "</color>は力尽きてしまった・・・！\n<color=#ffff44>" + staff_003_Name + "</color>はクエストに失敗した！\n" + MakeupMoney003 + "G失った";
		// Example: GuildMoney 120 and a penalty of 200 give −80, which the next line turns into 0.
		// The loss printed above still reads 200.
		GuildMoney = GuildMoney - MakeupMoney003;
		// Guild money floors at 0.
		if(GuildMoney <= 0){GuildMoney = 0;}
		staff_003_Quest = "0";
		BattleTime003 = 1;
		// Slots 004 and 005 run after this one. A failure in either of them during this call
		// replaces this message.
		SecretaryWord = "<color=#ffff44>" + staff_003_Name + "</color>さんがクエスト失敗してしまいました。。。";
		SecretaryDisplay = 1;
		Secretary_Circumstances = 1;
		iTween.MoveBy(Content003, iTween.Hash("y", 300f, "time", 1, "isLocal", true)); //１回の更新//
		quest_name_staff003 = "ギルド待機中";
		}
		// 戦闘時のお約束//
		if (BattleEnemyOnce003 == 0 && BattleEnemySearch003 == 0) {
		// The level is drawn from lowest to base − 1, and 0 or below becomes 1.
		EnemyLevel003 = UnityEngine.Random.Range (EnemyLowestLevel003, EnemyBaseLevel003); //敵の遭遇する強さを決定//
		if (EnemyLevel003 <= 0) { //0以下は弾く//
		EnemyLevel003 = 1;
		}
		// The enemy table needs at least 13 columns, 0 to 12. With fewer, the first missing index
		// throws IndexOutOfRangeException.
		Enemy003 = textWordsEnemy[EnemyLevel003,0];
		EnemyHP003 = Convert.ToInt32(textWordsEnemy[EnemyLevel003,1]);
		EnemyMP003 = Convert.ToInt32(textWordsEnemy[EnemyLevel003,2]);
		EnemySTR003 = Convert.ToInt32(textWordsEnemy[EnemyLevel003,3]);
		EnemyVIT003 = Convert.ToInt32(textWordsEnemy[EnemyLevel003,4]);
		EnemyDEX003 = Convert.ToInt32(textWordsEnemy[EnemyLevel003,5]);
		EnemyINT003 = Convert.ToInt32(textWordsEnemy[EnemyLevel003,6]);
		EnemyMND003 = Convert.ToInt32(textWordsEnemy[EnemyLevel003,7]);
		EnemyLUK003 = Convert.ToInt32(textWordsEnemy[EnemyLevel003,8]);
		EnemyMagic003 = textWordsEnemy[EnemyLevel003,9];
		EnemyMagic003Effect00 = Convert.ToInt32(textWordsEnemy[EnemyLevel003,10]);
		EnemyMagic003Effect01 = Convert.ToInt32(textWordsEnemy[EnemyLevel003,11]);
		EnemyMagic003MP = Convert.ToInt32(textWordsEnemy[EnemyLevel003,12]);
		// The ordinal reads the quest row again and uses the count as lowered by earlier wins. For
		// the first enemy of a 3-enemy quest it is 3 − 3 + 1 = 1.
		EnemyBattleTimes00_003 =  Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_003_Quest),6]) - EnemyBattleTimes003 + 1;
		BattleText003_01 = "" + BattleText003_01 + "\n\n\n<color=#ff4444>" + Enemy003 + "</color>が現れた！";
		iTween.MoveBy(Content003, iTween.Hash("y", 300f, "time", 1, "isLocal", true)); //遭遇時//
		BattleEnemyOnce003 = 1;
		}
		}
		}
		// 003おわり//
		if (staff_004_Quest != "0") {
		// ログ//
		BtLog004 ();
		// 戦闘開始//
		if (BattleOnce004 == 0) {
		// Staff 004 follows the same rules as staff 001 with its own fields and shares the guild
		// totals with the other slots.
		staff_004_Hp = staff_004_Hp00;
		staff_004_Mp = staff_004_Mp00;
		// EnemyBattleTimes004 is set here and lowered only by wins. A failed quest therefore
		// leaves its remaining count in the field.
		EnemyBattleTimes004 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_004_Quest),6]);
		EnemyFluctuation004 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_004_Quest),5]);
		EnemyBaseLevel004 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_004_Quest),4]);
		EnemyLowestLevel004 = EnemyBaseLevel004 - EnemyFluctuation004;
		BattleOnce004 = 1;
		BattleText004_01 = String.Empty;
		BattleText004_02 = String.Empty;
		BattleText004_03 = String.Empty;
		BattleText004_04 = String.Empty;
		BattleText004_05 = String.Empty;
		BattleText004_06 = String.Empty;
		BattleText004_07 = String.Empty;
		BattleText004_08 = String.Empty;
		BattleText004_09 = String.Empty;
		BattleText004_10 = String.Empty;
		// The quest name quoted here is quest_name_staff004 as it stood at the top of this call.
		// The Quest Text received that same string.
		BattleText004_01 = "" + Month + "月 " + Days + "日 " + jikoku_0ume + "時"+ fun_0ume + "分: \n<color=#ffff44>" + staff_004_Name + "</color>が\n「" + quest_name_staff004 + "」に出発\n";
		iTween.MoveBy (Content004, iTween.Hash ("y", 300f, "time", 1, "isLocal", true)); // ボタンを押した直後
		// The first step runs once BattleTime is two past departure.
		BattleTime004 = BattleTime + 1;
		BattleEnemySearch004 = 1;
		}
		// 戦闘開始 終了//
		// ログ//
		BtLog004 ();
		// ボスが生きているかつ戦闘時間より勇者が小さい時に戦闘を行う。//
		if (EnemyBattleTimes004 >= 1  && BattleTime > BattleTime004) {
		if (BattleTime > BattleTime004) {
		if (Jikoku > 23){
		// Example: a step at BattleTime 40 while Jikoku is 24 sets the gate to 1 instead of 41.
		// The next call with BattleTime 2 or more then steps again.
		BattleTime004 = 1;
		}else{
		BattleTime004 = BattleTime + 1;
		}
		}
		// ログ//
		BtLog004 ();
		// 時間の補正//
		string OneRandom_004 = UnityEngine.Random.Range (0, 59).ToString ("D2");
		// 敵と会敵しない時//
		if (BattleEnemySearch004 == 1) {
		BattleEnemyOnce004 = 1;
		if (junban004 == 0){
		BattleText004_01 = "" + BattleText004_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_004 + "分:\n<color=#ffff44>" + staff_004_Name + "</color>は捜索している・・・";
		}else if (junban004 == 1){
		BattleText004_01 = "" + BattleText004_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_004 + "分:\n<color=#ffff44>" + staff_004_Name + "</color>は辺りを見回した";
		}else if (junban004 == 2){
		BattleText004_01 = "" + BattleText004_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_004 + "分:\n何者かの気配を感じる・・・";
		}else if (junban004 == 3){
		BattleText004_01 = "" + BattleText004_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_004 + "分:\n辺りが一段と暗くなってきた";
		}else if (junban004 == 4){
		BattleText004_01 = "" + BattleText004_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_004 + "分:\n周りの空気が変わったようだ・・・";
		}else if (junban004 == 5){
		BattleText004_01 = "" + BattleText004_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_004 + "分:\n<color=#ffff44>" + staff_004_Name + "</color>は武器を持ち直した";
		}else if (junban004 == 6){
		BattleText004_01 = "" + BattleText004_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_004 + "分:\n怪しい道を発見";
		}else if (junban004 == 7){
		BattleText004_01 = "" + BattleText004_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_004 + "分:\n耳鳴りがする。何かが居そうだ・・・";
		}else if (junban004 == 8){
		BattleText004_01 = "" + BattleText004_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_004 + "分:\n<color=#ffff44>" + staff_004_Name + "</color>は集中して辺りに目をやった";
		}else if (junban004 == 9){
		BattleText004_01 = "" + BattleText004_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_004 + "分:\n<color=#ffff44>" + staff_004_Name + "</color>は足を進めた";
		}
		// junban004 is not reset by setup. The flavour sequence of a new quest therefore continues
		// from wherever the last quest left it.
		junban004 = junban004 + UnityEngine.Random.Range (0, 9);
		junban004 = junban004 % 10;
		iTween.MoveBy (Content004, iTween.Hash ("y", 300f, "time", 1, "isLocal", true));
		// 0 to 30 is an encounter, 31 to 35 a spring, and 38, 40, 41 and 42 are single events.
		BattleText004Random = UnityEngine.Random.Range (0, 100);
		if (BattleText004Random <= 30) {
		BattleEnemyOnce004 = 0;
		BattleEnemySearch004 = 0;
		}else if (BattleText004Random <= 35){ // 敵と不遭遇//
		IzumiHeal004 = UnityEngine.Random.Range (0, staff_004_Luk+1);
		if (staff_004_Hp < staff_004_Hp00){
		IzumiHealPoint004 = staff_004_Hp00 - staff_004_Hp;
		// The spring refills even a single missing point: max 60 and HP 59 set HP to 60 and log
		// the recovery line.
		staff_004_Hp = staff_004_Hp00;
		BattleText004_01 = "" + BattleText004_01 + "\n\n光輝く泉を発見した\n" + staff_004_Name + "は泉の水を飲んでみた・・・<color=#ffff44>" + staff_004_Name + "</color>の体力が回復した";
		}else{
		BattleText004_01 = "" + BattleText004_01 + "\n\n光輝く泉を発見した\n" + staff_004_Name + "は泉の水を飲んでみた・・・<color=#ffff44>" + staff_004_Name + "</color>は清々しい気分になった";
		}
		}else if (BattleText004Random == 38){
		Izumipoison004 = staff_004_Hp/10 - UnityEngine.Random.Range (0, staff_004_Luk/10);
		if(Izumipoison004 >= 0){
		BattleText004_01 = "" + BattleText004_01 + "\n\n辺りが瘴気に包まれている！\n<color=#ffff44>" + staff_004_Name + "</color>は毒で<color=#ff0000>" + Izumipoison004 + "</color>のダメージを受けた";
		// Example: HP 46 and Luk 8 give 46/10 = 4, and Range(0, 0) returns 0, so the poison takes
		// 4.
		staff_004_Hp = staff_004_Hp - Izumipoison004;
		}else{
		BattleText004_01 = "" + BattleText004_01 + "\n\n辺りが瘴気に包まれている！\n<color=#ffff44>" + staff_004_Name + "</color>は<color=#ff0000>1</color>のダメージを受けた";
		staff_004_Hp = staff_004_Hp - 1;
		}
		}else if (BattleText004Random == 40){ // 金策//
		int Gold004 = UnityEngine.Random.Range (staff_004_Luk, staff_004_Luk * 2);
		BattleText004_01 = "" + BattleText004_01 + "\n宝箱を発見した！\n<color=#ffff44>" + staff_004_Name + "</color>は宝箱を開けた\n\n\n" + Gold004 + "G手に入れた！";
		GuildMoney = GuildMoney + Gold004;
		}else if (BattleText004Random == 41){
		Izumipoison004 = staff_004_Hp/10 - UnityEngine.Random.Range (0, staff_004_Luk/10);
		if(Izumipoison004 >= 0){
		BattleText004_01 = "" + BattleText004_01 + "\n宝箱を発見した！\n<color=#ffff44>" + staff_004_Name + "</color>は宝箱を開けた\n\n\n宝箱は罠だった！\n<color=#ff0000>" + Izumipoison004 + "</color>のダメージ！";
		staff_004_Hp = staff_004_Hp - Izumipoison004;
		}else{
		BattleText004_01 = "" + BattleText004_01 + "\n宝箱を発見した！\n<color=#ffff44>" + staff_004_Name + "</color>は宝箱を開けた\n\n\n宝箱は罠だった！\n<color=#ff0000>1</color>のダメージ！";
		staff_004_Hp = staff_004_Hp - 1;
		}
		}else if (BattleText004Random == 42){ // 魔法石入手//
		BattleText004_01 = "" + BattleText004_01 + "\n黄金に輝く宝箱を発見した！\n<color=#ffff44>" + staff_004_Name + "</color>は宝箱を開けた\n\n\n魔法石を1つ手に入れた！";
		GuildMagicStone = GuildMagicStone + 1;
		}
		}
		// 一旦全てのログを見せられるように//
		iTween.MoveBy (Content004, iTween.Hash ("y", 300f, "time", 1, "isLocal", true));
		// 敵と会敵した場合戦闘開始//
		// 敵と会敵したらバトル//
		if (EnemyHP004 > 0 && staff_004_Hp > 0 && BattleEnemySearch004 == 0 && BattleEnemyOnce004 == 1) {
		// Hit rolls favour the side that is acting. A gap above −50 hits.
		BattleStaff004Dex00 = staff_004_Dex + UnityEngine.Random.Range (staff_004_Dex*2, staff_004_Dex*3);
		// Example of the staff's attack roll: Dex 7 gives 7 + 14 to 7 + 20, so 21 to 27, against
		// an enemy DEX 12 rolling 12 to 23. The gap of −2 to 15 always hits.
		Enemy004DEX00 = EnemyDEX004 + UnityEngine.Random.Range (0, EnemyDEX004);
		BattleStaffBonus004 = UnityEngine.Random.Range (0, staff_004_Luk+1);
		MagicRandom004 = 0;
		// 行動の決定//
		if (staff_004MagicEffect00 == 1 && staff_004_Mp > staff_004MagicMP){
		MagicRandom004 = UnityEngine.Random.Range (0, 6);
		}
		if (staff_004MagicEffect00 == 0 && staff_004_Hp < staff_004_Hp00*0.4 && staff_004_Mp > staff_004MagicMP){ // HP存在、HPが40%を下回った時に発動//
		BattleHeal004 = staff_004MagicEffect01+BattleStaffBonus004;
		staff_004_Hp = staff_004_Hp + BattleHeal004;
		if (staff_004_Hp >= staff_004_Hp00) {
		staff_004_Hp = staff_004_Hp00;
		BattleText004_01 = "" + BattleText004_01 + "\n<color=#ffff44>" + staff_004_Name + "</color>は" + staff_004Magic + "を唱えた！\n　　⇒ <color=#ffff44>" + staff_004_Name + "</color>の体力が回復した\n";
		}else{
		BattleText004_01 = "" + BattleText004_01 + "\n<color=#ffff44>" + staff_004_Name + "</color>は" + staff_004Magic + "を唱えた！\n　　⇒ <color=#ffff44>" + staff_004_Name + "</color>の体力が" + BattleHeal004 + "回復\n";
		}
		staff_004_Mp = staff_004_Mp - staff_004MagicMP;
		}else if (MagicRandom004 == 1 || MagicRandom004 == 2 || MagicRandom004 == 3 || MagicRandom004 == 4){
		// 魔法攻撃//
		EnemyDamage004 = staff_004MagicEffect01 + BattleStaffBonus004 + staff_004_Int - EnemyMND004;
		if (EnemyDamage004 > 0){
		BattleText004_01 = "" + BattleText004_01 + "\n<color=#ffff44>" + staff_004_Name + "</color>は" + staff_004Magic + "を唱えた！\n　　⇒ <color=#ff4444>" + Enemy004 + "</color>に" + EnemyDamage004 + "のダメージ\n";
		EnemyHP004 = EnemyHP004 - EnemyDamage004;
		// Example: MP 25 and a cost of 8 allow casts at 25, 17 and 9, leaving 1. Since 1 is not
		// above 8, no fourth cast follows.
		staff_004_Mp = staff_004_Mp - staff_004MagicMP;
		}else if (EnemyDamage004 < 1){
		EnemyDamage004 = UnityEngine.Random.Range (1, staff_004_Lv);
		BattleText004_01 = "" + BattleText004_01 + "\n<color=#ffff44>" + staff_004_Name + "</color>は" + staff_004Magic + "を唱えた！\n　　⇒ <color=#ff4444>" + Enemy004 + "</color>に" + EnemyDamage004 + "のダメージ\n";
		EnemyHP004 = EnemyHP004 - EnemyDamage004;
		staff_004_Mp = staff_004_Mp - staff_004MagicMP;
		}
		}else{
		// 物理攻撃//
		StaffHitRate004 = BattleStaff004Dex00 - Enemy004DEX00;
		if (StaffHitRate004 > -50) {
		// Example: Str 30 and bonus 9 give 39/2 = 19, and VIT 11 gives 5, so the damage is 14.
		EnemyDamageS004 = (staff_004_Str + BattleStaffBonus004)/2 - EnemyVIT004/2;
		if (EnemyDamageS004 > 0){
		EnemyHP004 = EnemyHP004 - EnemyDamageS004;
		BattleText004_01 = "" + BattleText004_01 + "\n<color=#ffff44>" + staff_004_Name + "</color>の攻撃！\n　　⇒ <color=#ff4444>" + Enemy004 + "</color>に" + EnemyDamageS004 + "のダメージ";
		}else{
		EnemyDamageS004 = UnityEngine.Random.Range (1, staff_004_Lv);
		EnemyHP004 = EnemyHP004 - EnemyDamageS004;
		BattleText004_01 = "" + BattleText004_01 + "\n<color=#ffff44>" + staff_004_Name + "</color>の攻撃！\n　　⇒ <color=#ff4444>" + Enemy004 + "</color>に" + EnemyDamageS004 + "のダメージ";
		}
		}else{
		BattleText004_01 = "" + BattleText004_01 + "\n<color=#ffff44>" + staff_004_Name + "</color>の攻撃！\n　　⇒ ミス！";
		}
		BattleText004_01 = "" + BattleText004_01 + "\n";
		}
		BattleStaff004Dex00 = staff_004_Dex + UnityEngine.Random.Range (0, staff_004_Dex);
		Enemy004DEX00 = EnemyDEX004 + UnityEngine.Random.Range (EnemyDEX004*2, EnemyDEX004*3);
		// 敵のターン//
		if (EnemyHP004 > 0) {
		BattleEnemyBonus004 = UnityEngine.Random.Range (0, EnemyLUK004+1);
		MagicRandom004 = 0;
		// 行動の決定//
		if (EnemyMagic004Effect00 == 1 && EnemyMP004 > EnemyMagic004MP){
		MagicRandom004 = UnityEngine.Random.Range (0, 6);
		}
		// Example: table HP 9 gives 9/4 = 2, so the enemy heals only at 1 HP. A table HP of 3 or
		// less makes the threshold 0, and a living enemy then never heals.
		if (EnemyMagic004Effect00 == 0 && EnemyHP004 < Convert.ToInt32(textWordsEnemy[EnemyLevel004,1])/4 && EnemyMP004 > EnemyMagic004MP){
		BattleEnemyHeal004 = EnemyMagic004Effect01 + BattleEnemyBonus004;
		BattleText004_01 = "" + BattleText004_01 + "\n<color=#ff4444>" + Enemy004 + "</color>は" + EnemyMagic004 + "を唱えた！\n　　⇒ <color=#ff4444>" + Enemy004 + "</color>の体力が" + BattleEnemyHeal004 + "回復\n";
		EnemyHP004 = EnemyHP004 + BattleEnemyHeal004;
		EnemyMP004 = EnemyMP004 - EnemyMagic004MP;
		}else if (MagicRandom004 == 3 || MagicRandom004 == 4){
		BattleStaffDamage004 = EnemyMagic004Effect01 + BattleEnemyBonus004 + EnemyINT004 - staff_004_Mnd;
		if (BattleStaffDamage004 > 0){
		BattleText004_01 = "" + BattleText004_01 + "\n<color=#ff4444>" + Enemy004 + "</color>は" + EnemyMagic004 + "を唱えた！\n　　⇒ <color=#ffff44>" + staff_004_Name + "</color>に<color=#ff0000>" + BattleStaffDamage004 + "</color>のダメージ\n";
		// A result of 0 or below is replaced, so no Mnd value blocks a cast completely. Mnd 40
		// against a total of 20 still takes a draw of 1 to EnemyLevel004 − 1, which is 1 at level
		// 1.
		staff_004_Hp = staff_004_Hp - BattleStaffDamage004;
		EnemyMP004 = EnemyMP004 - EnemyMagic004MP;
		}else if (BattleStaffDamage004 < 1){
		BattleStaffDamage004 = UnityEngine.Random.Range (1, EnemyLevel004);
		BattleText004_01 = "" + BattleText004_01 + "\n<color=#ff4444>" + Enemy004 + "</color>は" + EnemyMagic004 + "を唱えた！\n　　⇒ <color=#ffff44>" + staff_004_Name + "</color>に<color=#ff0000>" + BattleStaffDamage004 + "</color>のダメージ\n";
		staff_004_Hp = staff_004_Hp - BattleStaffDamage004;
		EnemyMP004 = EnemyMP004 - EnemyMagic004MP;
		}
		}else{
		// 物理攻撃//
		EnemyHitRate004 = Enemy004DEX00 - BattleStaff004Dex00;
		if (EnemyHitRate004 > -50) {
		BattleStaffDamageS004 = (EnemySTR004 + BattleEnemyBonus004)/2 - staff_004_Vit/2;
		if (BattleStaffDamageS004 > 0){
		staff_004_Hp = staff_004_Hp - BattleStaffDamageS004;
		BattleText004_01 = "" + BattleText004_01 + "\n<color=#ff4444>" + Enemy004 + "</color>の攻撃\n　　⇒ <color=#ffff44>" + staff_004_Name + "</color>に<color=#ff0000>" + BattleStaffDamageS004 + "</color>のダメージ！";
		}else{
		BattleStaffDamageS004 = UnityEngine.Random.Range (1, EnemyLevel004);
		staff_004_Hp = staff_004_Hp - BattleStaffDamageS004;
		BattleText004_01 = "" + BattleText004_01 + "\n<color=#ff4444>" + Enemy004 + "</color>の攻撃\n　　⇒ <color=#ffff44>" + staff_004_Name + "</color>に<color=#ff0000>" + BattleStaffDamageS004 + "</color>のダメージ！";
		}
		}else{
		BattleText004_01 = "" + BattleText004_01 + "\n<color=#ff4444>" + Enemy004 + "</color>の攻撃\n⇒ ミス！";
		}
		}
		// 一旦全てのログを見せられるように//
		iTween.MoveBy(Content004, iTween.Hash("y", 300f, "time", 1, "isLocal", true));
		if (staff_004_Hp > 0 && EnemyHP004 > 0){
		iTween.MoveBy(Content004, iTween.Hash("y", 300f, "time", 1, "isLocal", true)); //1ターン更新//
		}
		BattleText004_01 = "" + BattleText004_01 + "\n";
		}
		}
		// 敵が死んだ場合//
		if (EnemyHP004 < 1 && BattleEnemySearch004 == 0 && BattleEnemyOnce004 == 1) {
		// Exp = level × ExpansionTrainStationLv, gold = level squared, and HP gains max/4, capped.
		Exp004 = EnemyLevel004 * ExpansionTrainStationLv;
		int BtGold004 = EnemyLevel004 * EnemyLevel004;
		int HPget004 = staff_004_Hp00 / 4;
		if (staff_004_Hp + HPget004 > staff_004_Hp00){
		staff_004_Hp = staff_004_Hp00;
		}else{
		staff_004_Hp = staff_004_Hp + HPget004;
		}
		BattleText004_01 = "" + BattleText004_01 + "\n\n<color=#ff4444>" + Enemy004 + "</color>を倒した！\n<color=#ffff44>" + staff_004_Name + "</color>は" + Exp004 + "の経験値と" + BtGold004 + "Gを獲得した！\nHPが少し回復した";
		GuildMoney = GuildMoney + BtGold004;
		iTween.MoveBy(Content004, iTween.Hash("y", 800f, "time", 0.5, "isLocal", true));
		EnemyBattleTimes004 = EnemyBattleTimes004 - 1;
		staff_004_exp = staff_004_exp + Exp004;
		LvUpCheck ();
		//ボスが死んだらBattleEnemySearchをリセットする。//
		BattleEnemySearch004 = 1;
		if (EnemyBattleTimes004 == 0) { 
		iTween.MoveBy(Content004, iTween.Hash("y", 300f, "time", 1, "isLocal", true));
		// clear_quest stops at QuestrowLength − 2. With 12 rows it rises to 10 and no further.
		if (Convert.ToInt32 (staff_004_Quest) == MAXCreated_quest) {
		if(clear_quest < QuestrowLength-2){clear_quest++;}
		}
		// Reward = column 3 × (1 + ExpansionBarLv), read before the quest id is reset.
		int GetMoney004 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_004_Quest),3]) + Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_004_Quest),3]) * ExpansionBarLv;
		GuildMoney = GuildMoney + GetMoney004;
		// Resetting BattleTime004 to 1 returns the gate to its idle value. Setup writes it again
		// from BattleTime when setup next runs.
		staff_004_Quest = "0";
		BattleTime004 = 1;
		BattleText004_01 = "" + BattleText004_01 + "\n\n\n\n<size=35><color=#ffff44>" + staff_004_Name + "</color>はクエストをクリアした！\nクエストクリア報酬として" + GetMoney004 + "G獲得した\n\n\n\n\n\n\n\n\n\n</size>" ;
		iTween.MoveBy(Content004, iTween.Hash("y", 600f, "time", 1, "isLocal", true));
		staff_004_ClearQuest = staff_004_ClearQuest + 1;
		staff_004_Hp = staff_004_Hp00;
		staff_004_Mp = staff_004_Mp00;
		quest_name_staff004 = "ギルド待機中";
		}
		}
		// 勇者が死んだら倒す//
		if (staff_004_Hp <= 0  && BattleEnemySearch004 == 0 && BattleEnemyOnce004 == 1) {
		staff_004_Hp = 0;
		// The penalty is the row's column 3 exactly as parsed. A negative cell would add that
		// amount to GuildMoney instead of taking it away.
		int MakeupMoney004 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_004_Quest),3]);
		BattleText004_01 = "" + BattleText004_01 + "\n\n<color=#ffff44>" + staff_004_Name + "</color>は力尽きてしまった・・・！\n<color=#ffff44>" + staff_004_Name + "</color>はクエストに失敗した！\n" + MakeupMoney004 + "G失った";
		GuildMoney = GuildMoney - MakeupMoney004;
		// Guild money floors at 0.
		if(GuildMoney <= 0){GuildMoney = 0;}
		staff_004_Quest = "0";
		BattleTime004 = 1;
		SecretaryWord = "<color=#ffff44>" + staff_004_Name + "</color>さんがクエスト失敗してしまいました。。。";
		SecretaryDisplay = 1;
		Secretary_Circumstances = 1;
		iTween.MoveBy(Content004, iTween.Hash("y", 300f, "time", 1, "isLocal", true)); //１回の更新//
		quest_name_staff004 = "ギルド待機中";
		}
		// 戦闘時のお約束//
		if (BattleEnemyOnce004 == 0 && BattleEnemySearch004 == 0) {
		// The level is drawn from lowest to base − 1, and 0 or below becomes 1.
		EnemyLevel004 = UnityEngine.Random.Range (EnemyLowestLevel004, EnemyBaseLevel004); //敵の遭遇する強さを決定//
		if (EnemyLevel004 <= 0) { //0以下は弾く//
		EnemyLevel004 = 1;
		}
		// EnemyLevel004 is at least 1 after the clamp above, so row 0 of the enemy table is never
		// read here.
		Enemy004 = textWordsEnemy[EnemyLevel004,0];
		EnemyHP004 = Convert.ToInt32(textWordsEnemy[EnemyLevel004,1]);
		EnemyMP004 = Convert.ToInt32(textWordsEnemy[EnemyLevel004,2]);
		EnemySTR004 = Convert.ToInt32(textWordsEnemy[EnemyLevel004,3]);
		EnemyVIT004 = Convert.ToInt32(textWordsEnemy[EnemyLevel004,4]);
		EnemyDEX004 = Convert.ToInt32(textWordsEnemy[EnemyLevel004,5]);
		EnemyINT004 = Convert.ToInt32(textWordsEnemy[EnemyLevel004,6]);
		EnemyMND004 = Convert.ToInt32(textWordsEnemy[EnemyLevel004,7]);
		EnemyLUK004 = Convert.ToInt32(textWordsEnemy[EnemyLevel004,8]);
		EnemyMagic004 = textWordsEnemy[EnemyLevel004,9];
		EnemyMagic004Effect00 = Convert.ToInt32(textWordsEnemy[EnemyLevel004,10]);
		EnemyMagic004Effect01 = Convert.ToInt32(textWordsEnemy[EnemyLevel004,11]);
		EnemyMagic004MP = Convert.ToInt32(textWordsEnemy[EnemyLevel004,12]);
		EnemyBattleTimes00_004 =  Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_004_Quest),6]) - EnemyBattleTimes004 + 1;
		BattleText004_01 = "" + BattleText004_01 + "\n\n\n<color=#ff4444>" + Enemy004 + "</color>が現れた！";
		iTween.MoveBy(Content004, iTween.Hash("y", 300f, "time", 1, "isLocal", true)); //遭遇時//
		BattleEnemyOnce004 = 1;
		}
		}
		}
		// 004おわり//
		if (staff_005_Quest != "0") {
		// ログ//
		BtLog005 ();
		// 戦闘開始//
		if (BattleOnce005 == 0) {
		// Staff 005 follows the same rules as staff 001 with its own fields. It runs last, so its
		// failure message wins when several slots fail in one call.
		staff_005_Hp = staff_005_Hp00;
		staff_005_Mp = staff_005_Mp00;
		// Two slots on the same quest id read the same count, spread and base level. Each still
		// draws its own enemies and rolls.
		EnemyBattleTimes005 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_005_Quest),6]);
		EnemyFluctuation005 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_005_Quest),5]);
		EnemyBaseLevel005 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_005_Quest),4]);
		EnemyLowestLevel005 = EnemyBaseLevel005 - EnemyFluctuation005;
		BattleOnce005 = 1;
		BattleText005_01 = String.Empty;
		BattleText005_02 = String.Empty;
		BattleText005_03 = String.Empty;
		BattleText005_04 = String.Empty;
		BattleText005_05 = String.Empty;
		BattleText005_06 = String.Empty;
		BattleText005_07 = String.Empty;
		BattleText005_08 = String.Empty;
		BattleText005_09 = String.Empty;
		BattleText005_10 = String.Empty;
		BattleText005_01 = "" + Month + "月 " + Days + "日 " + jikoku_0ume + "時"+ fun_0ume + "分: \n<color=#ffff44>" + staff_005_Name + "</color>が\n「" + quest_name_staff005 + "」に出発\n";
		iTween.MoveBy (Content005, iTween.Hash ("y", 300f, "time", 1, "isLocal", true)); // ボタンを押した直後
		// The first step runs once BattleTime is two past departure.
		BattleTime005 = BattleTime + 1;
		BattleEnemySearch005 = 1;
		}
		// 戦闘開始 終了//
		// ログ//
		BtLog005 ();
		// ボスが生きているかつ戦闘時間より勇者が小さい時に戦闘を行う。//
		if (EnemyBattleTimes005 >= 1  && BattleTime > BattleTime005) {
		if (BattleTime > BattleTime005) {
		if (Jikoku > 23){
		BattleTime005 = 1;
		}else{
		BattleTime005 = BattleTime + 1;
		}
		}
		// ログ//
		BtLog005 ();
		// 時間の補正//
		string OneRandom_005 = UnityEngine.Random.Range (0, 59).ToString ("D2");
		// 敵と会敵しない時//
		if (BattleEnemySearch005 == 1) {
		BattleEnemyOnce005 = 1;
		if (junban005 == 0){
		BattleText005_01 = "" + BattleText005_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_005 + "分:\n<color=#ffff44>" + staff_005_Name + "</color>は捜索している・・・";
		}else if (junban005 == 1){
		BattleText005_01 = "" + BattleText005_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_005 + "分:\n<color=#ffff44>" + staff_005_Name + "</color>は辺りを見回した";
		}else if (junban005 == 2){
		BattleText005_01 = "" + BattleText005_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_005 + "分:\n何者かの気配を感じる・・・";
		}else if (junban005 == 3){
		BattleText005_01 = "" + BattleText005_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_005 + "分:\n辺りが一段と暗くなってきた";
		}else if (junban005 == 4){
		BattleText005_01 = "" + BattleText005_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_005 + "分:\n周りの空気が変わったようだ・・・";
		}else if (junban005 == 5){
		BattleText005_01 = "" + BattleText005_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_005 + "分:\n<color=#ffff44>" + staff_005_Name + "</color>は武器を持ち直した";
		}else if (junban005 == 6){
		BattleText005_01 = "" + BattleText005_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_005 + "分:\n怪しい道を発見";
		}else if (junban005 == 7){
		BattleText005_01 = "" + BattleText005_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_005 + "分:\n耳鳴りがする。何かが居そうだ・・・";
		}else if (junban005 == 8){
		BattleText005_01 = "" + BattleText005_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_005 + "分:\n<color=#ffff44>" + staff_005_Name + "</color>は集中して辺りに目をやった";
		}else if (junban005 == 9){
		BattleText005_01 = "" + BattleText005_01 + "\n\n" + jikoku_0ume + "時" + OneRandom_005 + "分:\n<color=#ffff44>" + staff_005_Name + "</color>は足を進めた";
		}
		junban005 = junban005 + UnityEngine.Random.Range (0, 9);
		junban005 = junban005 % 10;
		iTween.MoveBy (Content005, iTween.Hash ("y", 300f, "time", 1, "isLocal", true));
		// 0 to 30 is an encounter, 31 to 35 a spring, and 38, 40, 41 and 42 are single events.
		BattleText005Random = UnityEngine.Random.Range (0, 100);
		if (BattleText005Random <= 30) {
		BattleEnemyOnce005 = 0;
		BattleEnemySearch005 = 0;
		}else if (BattleText005Random <= 35){ // 敵と不遭遇//
		IzumiHeal005 = UnityEngine.Random.Range (0, staff_005_Luk+1);
		if (staff_005_Hp < staff_005_Hp00){
		IzumiHealPoint005 = staff_005_Hp00 - staff_005_Hp;
		// The spring refills only HP. MP spent on spells stays spent until setup or a clear
		// refills it.
		staff_005_Hp = staff_005_Hp00;
		BattleText005_01 = "" + BattleText005_01 + "\n\n光輝く泉を発見した\n" + staff_005_Name + "は泉の水を飲んでみた・・・<color=#ffff44>" + staff_005_Name + "</color>の体力が回復した";
		}else{
		BattleText005_01 = "" + BattleText005_01 + "\n\n光輝く泉を発見した\n" + staff_005_Name + "は泉の水を飲んでみた・・・<color=#ffff44>" + staff_005_Name + "</color>は清々しい気分になった";
		}
		}else if (BattleText005Random == 38){
		Izumipoison005 = staff_005_Hp/10 - UnityEngine.Random.Range (0, staff_005_Luk/10);
		if(Izumipoison005 >= 0){
		BattleText005_01 = "" + BattleText005_01 + "\n\n辺りが瘴気に包まれている！\n<color=#ffff44>" + staff_005_Name + "</color>は毒で<color=#ff0000>" + Izumipoison005 + "</color>のダメージを受けた";
		staff_005_Hp = staff_005_Hp - Izumipoison005;
		}else{
		BattleText005_01 = "" + BattleText005_01 + "\n\n辺りが瘴気に包まれている！\n<color=#ffff44>" + staff_005_Name + "</color>は<color=#ff0000>1</color>のダメージを受けた";
		staff_005_Hp = staff_005_Hp - 1;
		}
		}else if (BattleText005Random == 40){ // 金策//
		int Gold005 = UnityEngine.Random.Range (staff_005_Luk, staff_005_Luk * 2);
		BattleText005_01 = "" + BattleText005_01 + "\n宝箱を発見した！\n<color=#ffff44>" + staff_005_Name + "</color>は宝箱を開けた\n\n\n" + Gold005 + "G手に入れた！";
		GuildMoney = GuildMoney + Gold005;
		}else if (BattleText005Random == 41){
		Izumipoison005 = staff_005_Hp/10 - UnityEngine.Random.Range (0, staff_005_Luk/10);
		if(Izumipoison005 >= 0){
		BattleText005_01 = "" + BattleText005_01 + "\n宝箱を発見した！\n<color=#ffff44>" + staff_005_Name + "</color>は宝箱を開けた\n\n\n宝箱は罠だった！\n<color=#ff0000>" + Izumipoison005 + "</color>のダメージ！";
		staff_005_Hp = staff_005_Hp - Izumipoison005;
		}else{
		BattleText005_01 = "" + BattleText005_01 + "\n宝箱を発見した！\n<color=#ffff44>" + staff_005_Name + "</color>は宝箱を開けた\n\n\n宝箱は罠だった！\n<color=#ff0000>1</color>のダメージ！";
		staff_005_Hp = staff_005_Hp - 1;
		}
		}else if (BattleText005Random == 42){ // 魔法石入手//
		BattleText005_01 = "" + BattleText005_01 + "\n黄金に輝く宝箱を発見した！\n<color=#ffff44>" + staff_005_Name + "</color>は宝箱を開けた\n\n\n魔法石を1つ手に入れた！";
		GuildMagicStone = GuildMagicStone + 1;
		}
		}
		// 一旦全てのログを見せられるように//
		iTween.MoveBy (Content005, iTween.Hash ("y", 300f, "time", 1, "isLocal", true));
		// 敵と会敵した場合戦闘開始//
		// 敵と会敵したらバトル//
		if (EnemyHP005 > 0 && staff_005_Hp > 0 && BattleEnemySearch005 == 0 && BattleEnemyOnce005 == 1) {
		// Hit rolls favour the side that is acting. A gap above −50 hits.
		BattleStaff005Dex00 = staff_005_Dex + UnityEngine.Random.Range (staff_005_Dex*2, staff_005_Dex*3);
		// Enemy DEX 1 gives Range(0, 1), which returns 0, so the enemy's roll on the staff turn is
		// exactly 1.
		Enemy005DEX00 = EnemyDEX005 + UnityEngine.Random.Range (0, EnemyDEX005);
		BattleStaffBonus005 = UnityEngine.Random.Range (0, staff_005_Luk+1);
		MagicRandom005 = 0;
		// 行動の決定//
		if (staff_005MagicEffect00 == 1 && staff_005_Mp > staff_005MagicMP){
		// Slot 005 uses the same 0 to 5 draw as the other slots. While MP stays above the cost,
		// about four turns in six cast the spell and two make a normal attack.
		MagicRandom005 = UnityEngine.Random.Range (0, 6);
		}
		if (staff_005MagicEffect00 == 0 && staff_005_Hp < staff_005_Hp00*0.4 && staff_005_Mp > staff_005MagicMP){ // HP存在、HPが40%を下回った時に発動//
		BattleHeal005 = staff_005MagicEffect01+BattleStaffBonus005;
		staff_005_Hp = staff_005_Hp + BattleHeal005;
		if (staff_005_Hp >= staff_005_Hp00) {
		staff_005_Hp = staff_005_Hp00;
		BattleText005_01 = "" + BattleText005_01 + "\n<color=#ffff44>" + staff_005_Name + "</color>は" + staff_005Magic + "を唱えた！\n　　⇒ <color=#ffff44>" + staff_005_Name + "</color>の体力が回復した\n";
		}else{
		BattleText005_01 = "" + BattleText005_01 + "\n<color=#ffff44>" + staff_005_Name + "</color>は" + staff_005Magic + "を唱えた！\n　　⇒ <color=#ffff44>" + staff_005_Name + "</color>の体力が" + BattleHeal005 + "回復\n";
		}
		staff_005_Mp = staff_005_Mp - staff_005MagicMP;
		}else if (MagicRandom005 == 1 || MagicRandom005 == 2 || MagicRandom005 == 3 || MagicRandom005 == 4){
		// 魔法攻撃//
		EnemyDamage005 = staff_005MagicEffect01 + BattleStaffBonus005 + staff_005_Int - EnemyMND005;
		if (EnemyDamage005 > 0){
		BattleText005_01 = "" + BattleText005_01 + "\n<color=#ffff44>" + staff_005_Name + "</color>は" + staff_005Magic + "を唱えた！\n　　⇒ <color=#ff4444>" + Enemy005 + "</color>に" + EnemyDamage005 + "のダメージ\n";
		// Damage beyond the enemy's remaining HP is simply lost. The win block only checks that
		// EnemyHP005 is below 1.
		EnemyHP005 = EnemyHP005 - EnemyDamage005;
		staff_005_Mp = staff_005_Mp - staff_005MagicMP;
		}else if (EnemyDamage005 < 1){
		EnemyDamage005 = UnityEngine.Random.Range (1, staff_005_Lv);
		BattleText005_01 = "" + BattleText005_01 + "\n<color=#ffff44>" + staff_005_Name + "</color>は" + staff_005Magic + "を唱えた！\n　　⇒ <color=#ff4444>" + Enemy005 + "</color>に" + EnemyDamage005 + "のダメージ\n";
		EnemyHP005 = EnemyHP005 - EnemyDamage005;
		staff_005_Mp = staff_005_Mp - staff_005MagicMP;
		}
		}else{
		// 物理攻撃//
		StaffHitRate005 = BattleStaff005Dex00 - Enemy005DEX00;
		if (StaffHitRate005 > -50) {
		EnemyDamageS005 = (staff_005_Str + BattleStaffBonus005)/2 - EnemyVIT005/2;
		if (EnemyDamageS005 > 0){
		EnemyHP005 = EnemyHP005 - EnemyDamageS005;
		BattleText005_01 = "" + BattleText005_01 + "\n<color=#ffff44>" + staff_005_Name + "</color>の攻撃！\n　　⇒ <color=#ff4444>" + Enemy005 + "</color>に" + EnemyDamageS005 + "のダメージ";
		}else{
		EnemyDamageS005 = UnityEngine.Random.Range (1, staff_005_Lv);
		EnemyHP005 = EnemyHP005 - EnemyDamageS005;
		BattleText005_01 = "" + BattleText005_01 + "\n<color=#ffff44>" + staff_005_Name + "</color>の攻撃！\n　　⇒ <color=#ff4444>" + Enemy005 + "</color>に" + EnemyDamageS005 + "のダメージ";
		}
		}else{
		BattleText005_01 = "" + BattleText005_01 + "\n<color=#ffff44>" + staff_005_Name + "</color>の攻撃！\n　　⇒ ミス！";
		}
		BattleText005_01 = "" + BattleText005_01 + "\n";
		}
		BattleStaff005Dex00 = staff_005_Dex + UnityEngine.Random.Range (0, staff_005_Dex);
		Enemy005DEX00 = EnemyDEX005 + UnityEngine.Random.Range (EnemyDEX005*2, EnemyDEX005*3);
		// 敵のターン//
		if (EnemyHP005 > 0) {
		BattleEnemyBonus005 = UnityEngine.Random.Range (0, EnemyLUK005+1);
		MagicRandom005 = 0;
		// 行動の決定//
		if (EnemyMagic005Effect00 == 1 && EnemyMP005 > EnemyMagic005MP){
		MagicRandom005 = UnityEngine.Random.Range (0, 6);
		}
		if (EnemyMagic005Effect00 == 0 && EnemyHP005 < Convert.ToInt32(textWordsEnemy[EnemyLevel005,1])/4 && EnemyMP005 > EnemyMagic005MP){
		BattleEnemyHeal005 = EnemyMagic005Effect01 + BattleEnemyBonus005;
		BattleText005_01 = "" + BattleText005_01 + "\n<color=#ff4444>" + Enemy005 + "</color>は" + EnemyMagic005 + "を唱えた！\n　　⇒ <color=#ff4444>" + Enemy005 + "</color>の体力が" + BattleEnemyHeal005 + "回復\n";
		EnemyHP005 = EnemyHP005 + BattleEnemyHeal005;
		EnemyMP005 = EnemyMP005 - EnemyMagic005MP;
		}else if (MagicRandom005 == 3 || MagicRandom005 == 4){
		BattleStaffDamage005 = EnemyMagic005Effect01 + BattleEnemyBonus005 + EnemyINT005 - staff_005_Mnd;
		if (BattleStaffDamage005 > 0){
		BattleText005_01 = "" + BattleText005_01 + "\n<color=#ff4444>" + Enemy005 + "</color>は" + EnemyMagic005 + "を唱えた！\n　　⇒ <color=#ffff44>" + staff_005_Name + "</color>に<color=#ff0000>" + BattleStaffDamage005 + "</color>のダメージ\n";
		staff_005_Hp = staff_005_Hp - BattleStaffDamage005;
		EnemyMP005 = EnemyMP005 - EnemyMagic005MP;
		}else if (BattleStaffDamage005 < 1){
		BattleStaffDamage005 = UnityEngine.Random.Range (1, EnemyLevel005);
		BattleText005_01 = "" + BattleText005_01 + "\n<color=#ff4444>" + Enemy005 + "</color>は" + EnemyMagic005 + "を唱えた！\n　　⇒ <color=#ffff44>" + staff_005_Name + "</color>に<color=#ff0000>" + BattleStaffDamage005 + "</color>のダメージ\n";
		staff_005_Hp = staff_005_Hp - BattleStaffDamage005;
		EnemyMP005 = EnemyMP005 - EnemyMagic005MP;
		}
		}else{
		// 物理攻撃//
		EnemyHitRate005 = Enemy005DEX00 - BattleStaff005Dex00;
		if (EnemyHitRate005 > -50) {
		// With equal STR and Vit, for example 16 and 16, a bonus of 0 or 1 rounds to a result of 0
		// and takes the fallback. A bonus of 2 or more gives a real hit of at least 1.
		BattleStaffDamageS005 = (EnemySTR005 + BattleEnemyBonus005)/2 - staff_005_Vit/2;
		if (BattleStaffDamageS005 > 0){
		staff_005_Hp = staff_005_Hp - BattleStaffDamageS005;
		BattleText005_01 = "" + BattleText005_01 + "\n<color=#ff4444>" + Enemy005 + "</color>の攻撃\n　　⇒ <color=#ffff44>" + staff_005_Name + "</color>に<color=#ff0000>" + BattleStaffDamageS005 + "</color>のダメージ！";
		}else{
		BattleStaffDamageS005 = UnityEngine.Random.Range (1, EnemyLevel005);
		staff_005_Hp = staff_005_Hp - BattleStaffDamageS005;
		BattleText005_01 = "" + BattleText005_01 + "\n<color=#ff4444>" + Enemy005 + "</color>の攻撃\n　　⇒ <color=#ffff44>" + staff_005_Name + "</color>に<color=#ff0000>" + BattleStaffDamageS005 + "</color>のダメージ！";
		}
		}else{
		BattleText005_01 = "" + BattleText005_01 + "\n<color=#ff4444>" + Enemy005 + "</color>の攻撃\n⇒ ミス！";
		}
		}
		// 一旦全てのログを見せられるように//
		iTween.MoveBy(Content005, iTween.Hash("y", 300f, "time", 1, "isLocal", true));
		if (staff_005_Hp > 0 && EnemyHP005 > 0){
		iTween.MoveBy(Content005, iTween.Hash("y", 300f, "time", 1, "isLocal", true)); //1ターン更新//
		}
		BattleText005_01 = "" + BattleText005_01 + "\n";
		}
		}
		// 敵が死んだ場合//
		if (EnemyHP005 < 1 && BattleEnemySearch005 == 0 && BattleEnemyOnce005 == 1) {
		// Exp = level × ExpansionTrainStationLv, gold = level squared, and HP gains max/4, capped.
		Exp005 = EnemyLevel005 * ExpansionTrainStationLv;
		int BtGold005 = EnemyLevel005 * EnemyLevel005;
		int HPget005 = staff_005_Hp00 / 4;
		if (staff_005_Hp + HPget005 > staff_005_Hp00){
		staff_005_Hp = staff_005_Hp00;
		}else{
		staff_005_Hp = staff_005_Hp + HPget005;
		}
		BattleText005_01 = "" + BattleText005_01 + "\n\n<color=#ff4444>" + Enemy005 + "</color>を倒した！\n<color=#ffff44>" + staff_005_Name + "</color>は" + Exp005 + "の経験値と" + BtGold005 + "Gを獲得した！\nHPが少し回復した";
		GuildMoney = GuildMoney + BtGold005;
		iTween.MoveBy(Content005, iTween.Hash("y", 800f, "time", 0.5, "isLocal", true));
		EnemyBattleTimes005 = EnemyBattleTimes005 - 1;
		staff_005_exp = staff_005_exp + Exp005;
		LvUpCheck ();
		//ボスが死んだらBattleEnemySearchをリセットする。//
		BattleEnemySearch005 = 1;
		if (EnemyBattleTimes005 == 0) { 
		iTween.MoveBy(Content005, iTween.Hash("y", 300f, "time", 1, "isLocal", true));
		if (Convert.ToInt32 (staff_005_Quest) == MAXCreated_quest) {
		if(clear_quest < QuestrowLength-2){clear_quest++;}
		}
		// Reward = column 3 × (1 + ExpansionBarLv), read before the quest id is reset.
		int GetMoney005 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_005_Quest),3]) + Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_005_Quest),3]) * ExpansionBarLv;
		GuildMoney = GuildMoney + GetMoney005;
		staff_005_Quest = "0";
		BattleTime005 = 1;
		BattleText005_01 = "" + BattleText005_01 + "\n\n\n\n<size=35><color=#ffff44>" + staff_005_Name + "</color>はクエストをクリアした！\nクエストクリア報酬として" + GetMoney005 + "G獲得した\n\n\n\n\n\n\n\n\n\n</size>" ;
		iTween.MoveBy(Content005, iTween.Hash("y", 600f, "time", 1, "isLocal", true));
		staff_005_ClearQuest = staff_005_ClearQuest + 1;
		staff_005_Hp = staff_005_Hp00;
		staff_005_Mp = staff_005_Mp00;
		quest_name_staff005 = "ギルド待機中";
		}
		}
		// 勇者が死んだら倒す//
		if (staff_005_Hp <= 0  && BattleEnemySearch005 == 0 && BattleEnemyOnce005 == 1) {
		staff_005_Hp = 0;
		int MakeupMoney005 = Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_005_Quest),3]);
		BattleText005_01 = "" + BattleText005_01 + "\n\n<color=#ffff44>" + staff_005_Name + "</color>は力尽きてしまった・・・！\n<color=#ffff44>" + staff_005_Name + "</color>はクエストに失敗した！\n" + MakeupMoney005 + "G失った";
		GuildMoney = GuildMoney - MakeupMoney005;
		// Guild money floors at 0.
		if(GuildMoney <= 0){GuildMoney = 0;}
		staff_005_Quest = "0";
		BattleTime005 = 1;
		// As the last slot in the call, slot 005 sets the final value of SecretaryWord for this
		// call whenever it fails.
		SecretaryWord = "<color=#ffff44>" + staff_005_Name + "</color>さんがクエスト失敗してしまいました。。。";
		SecretaryDisplay = 1;
		Secretary_Circumstances = 1;
		iTween.MoveBy(Content005, iTween.Hash("y", 300f, "time", 1, "isLocal", true)); //１回の更新//
		quest_name_staff005 = "ギルド待機中";
		}
		// 戦闘時のお約束//
		if (BattleEnemyOnce005 == 0 && BattleEnemySearch005 == 0) {
		// The level is drawn from lowest to base − 1, and 0 or below becomes 1.
		EnemyLevel005 = UnityEngine.Random.Range (EnemyLowestLevel005, EnemyBaseLevel005); //敵の遭遇する強さを決定//
		if (EnemyLevel005 <= 0) { //0以下は弾く//
		EnemyLevel005 = 1;
		}
		// Every enemy of a given level comes from the same row. Two slots meeting level 4 fight
		// the same name and stats, each with its own HP and MP.
		Enemy005 = textWordsEnemy[EnemyLevel005,0];
		EnemyHP005 = Convert.ToInt32(textWordsEnemy[EnemyLevel005,1]);
		EnemyMP005 = Convert.ToInt32(textWordsEnemy[EnemyLevel005,2]);
		EnemySTR005 = Convert.ToInt32(textWordsEnemy[EnemyLevel005,3]);
		EnemyVIT005 = Convert.ToInt32(textWordsEnemy[EnemyLevel005,4]);
		EnemyDEX005 = Convert.ToInt32(textWordsEnemy[EnemyLevel005,5]);
		EnemyINT005 = Convert.ToInt32(textWordsEnemy[EnemyLevel005,6]);
		EnemyMND005 = Convert.ToInt32(textWordsEnemy[EnemyLevel005,7]);
		EnemyLUK005 = Convert.ToInt32(textWordsEnemy[EnemyLevel005,8]);
		EnemyMagic005 = textWordsEnemy[EnemyLevel005,9];
		EnemyMagic005Effect00 = Convert.ToInt32(textWordsEnemy[EnemyLevel005,10]);
		EnemyMagic005Effect01 = Convert.ToInt32(textWordsEnemy[EnemyLevel005,11]);
		EnemyMagic005MP = Convert.ToInt32(textWordsEnemy[EnemyLevel005,12]);
		EnemyBattleTimes00_005 =  Convert.ToInt32(textWords_Quest_list[Convert.ToInt32(staff_005_Quest),6]) - EnemyBattleTimes005 + 1;
		BattleText005_01 = "" + BattleText005_01 + "\n\n\n<color=#ff4444>" + Enemy005 + "</color>が現れた！";
		iTween.MoveBy(Content005, iTween.Hash("y", 300f, "time", 1, "isLocal", true)); //遭遇時//
		// From the next step on, the fight block handles this enemy. The search branch is skipped,
		// because BattleEnemySearch005 stays 0 until this enemy is beaten.
		BattleEnemyOnce005 = 1;
		}
		}
		}
		// 005おわり//
	}
}
