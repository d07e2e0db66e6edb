/*
 * One static integer shared process-wide; the class holds nothing else.
 */
using UnityEngine;

namespace UI {
	public class Button_Secretary : MonoBehaviour {
		public static int iNewGame;
	}
}
