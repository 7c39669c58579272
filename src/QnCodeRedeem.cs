/*
 * Keeps a persisted set of lowercased codes already sent and posts new ones to a server from a
 * coroutine, reporting through a callback.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

public class QnCodeRedeem
{
	static HashSet<string> redeemed = new HashSet<string>();
	public delegate void OnRedeemed(string code, bool success);

	#region File Management
	/// <summary>
	/// Writes the count, then each code; Deserialize reads them back in the same order and replaces
	/// the whole set.
	/// </summary>
	public static void Serialize(int version, QnBinaryWriter writer)
	{
		writer.WriteInt(redeemed.Count);
		foreach (string k in redeemed)
		{
			writer.WriteString(k);
		}
	}

	public static void Deserialize(int version, QnBinaryReader reader)
	{
		int count = reader.ReadInt();
		redeemed = new HashSet<string>();
		for (int i = 0; i < count; i++)
		{
			redeemed.Add(reader.ReadString());
		}
	}
	#endregion

	public static IEnumerator Request(string code, OnRedeemed Redeem)
	{
		code = code.ToLower();
		// A repeated code gets "REDEEMED" with false before the short wait.
		if (redeemed.Contains(code))
		{
			Debug.LogError("AR");
			Redeem("REDEEMED", false);
			yield return new WaitForSeconds(.3f);
			yield break;
		}

		Dictionary<string, string> fields = new Dictionary<string, string>();
		fields["code"] = code;

		UnityWebRequest req = UnityWebRequest.Post("http://redeem.example:3000/key", fields);
		yield return req.SendWebRequest();
		// The code is recorded even when the request fails.
		redeemed.Add(code);
		string response = req.downloadHandler.text;
		if (req.error != null) response = req.error;
		// Success needs no error and a colon in the body; on error the callback gets the error
		// text.
		bool success = req.error == null && response.Contains(":");
		Redeem.Invoke(response, success);
	}
}
