// Stand-in for the iTween plug-in: MoveBy moves the object's local position by the given amounts at once.
using System.Collections;
using UnityEngine;

public class iTween
{
	public static Hashtable Hash(params object[] args)
	{
		Hashtable h = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) h[args[i]] = args[i + 1];
		return h;
	}

	public static void MoveBy(GameObject target, Hashtable args)
	{
		Vector3 p = target.transform.localPosition;
		target.transform.localPosition = new Vector3(p.x + Amount(args, "x"), p.y + Amount(args, "y"), p.z + Amount(args, "z"));
	}

	static float Amount(Hashtable args, string axis) => args.ContainsKey(axis) ? System.Convert.ToSingle(args[axis]) : 0f;
}
