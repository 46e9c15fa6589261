/*
 * Holds one static int; the restart tests expect it zeroed.
 */
using UnityEngine;

public class BackGroundScript : MonoBehaviour {

	public static int Varback;

}
