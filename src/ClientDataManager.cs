/*
 * Stores pay price strings that callers set, and hands out DBManager's payment key list. Reads and
 * writes per-user strings in PlayerPrefs.
 */
using System.Collections.Generic;
using UnityEngine;

public class ClientDataManager : SingleInstance<ClientDataManager>
{
	public string PayPrice { get; private set; }

	public string PayPriceString { get; private set; }

	public List<string> getPaymentKeyList()
	{
		// Returns DBManager's list itself, not a copy; it stays empty until UpdateDB runs.
		return SingleInstance<DBManager>.Instance.PaymentKeyList;
	}

	public void setPayPrice(string priceList)
	{
		PayPrice = priceList;
	}

	public void setPayPriceString(string priceList)
	{
		PayPriceString = priceList;
	}

	public string getUserClientData(string key)
	{
		return PlayerPrefs.GetString(key);
	}

	public void setUserClientData(string key, string value)
	{
		PlayerPrefs.SetString(key, value);
	}
}
