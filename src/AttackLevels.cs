using UnityEngine;
/// <summary>
/// Level select for the attack mode, whose scene is not in this code.
/// </summary>
public class AttackLevels : MonoBehaviour {

		/// <summary>
		/// The chosen attack level; ModeSelection clears it to 0.
		/// </summary>
		public static int levelNo = 0;
}
