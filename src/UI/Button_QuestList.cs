/*
 * Three static integers shared process-wide, and no other members.
 */
using UnityEngine;

namespace UI {
	public class Button_QuestList : MonoBehaviour {
		public static int obj_me3;
		public static int obj_me4;
		public static int Bigobj_me;
	}
}
