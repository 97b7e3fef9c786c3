/*
 * Fills PaymentKeyList with the non-empty lines of the DB/PaymentKey text resource, building a new
 * list on each call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class DBManager : SingleInstance<DBManager>
{
	public List<string> PaymentKeyList = new List<string>();

	public void UpdateDB()
	{
		TextAsset table = Resources.Load<TextAsset>("DB/PaymentKey");
		PaymentKeyList = new List<string>(table.text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
	}
}
