// Replacement for the iTween library, written from its callers.
using System.Collections;
using System.Numerics;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear }
	public enum LoopType { pingPong }
	Hashtable args;
	Vector3 from, to;
	float startTime = Time.time;

	public static Hashtable Hash(params object[] args) => new(args.Chunk(2).ToDictionary(pair => pair[0], pair => pair[1]));

	public static void ScaleBy(GameObject target, Hashtable args) => ScaleTo(target, args, true);

	public static void ScaleTo(GameObject target, Hashtable args, bool by = false)
	{
		var tween = target.AddComponent<iTween>();
		var from = tween.from = target.transform.localScale;
		var unit = by ? from : Vector3.One;
		tween.args = args;
		tween.to = new(args["x"] is float x ? unit.X * x : from.X, args["y"] is float y ? unit.Y * y : from.Y, from.Z);
	}

	void Update()
	{
		// A missing "time" entry throws here, unlike iTween, which falls back to a default
		// duration of one second.
		var progress = (Time.time - startTime) / (float)args["time"];
		var looping = args.ContainsKey("loopType");
		gameObject.transform.localScale = Vector3.Lerp(from, to, looping ? 1 - Math.Abs(progress % 2 - 1) : Math.Min(progress, 1));
		if (looping || progress < 1)
			return;
		behaviours.Remove(this);
		(args["oncompletetarget"] as GameObject)?.SendMessage((string)args["oncomplete"]);
	}
}
