/*
 * Runs a shop for five paid bullet types, priced by the inspector array money and labelled through
 * priceText, both indexed by bullet number. A purchase spends TotalCoins from PlayerPrefs and sets
 * an isBullet<n>Purchased flag to 1. Start writes 0 to all five flags, so a flag only lasts until
 * the next Start. The private count allows one purchase until Start runs again. Messages are
 * cleared one second later by HideAlert through Invoke.
 */
using UnityEngine;
using UnityEngine.UI;
public class buletshop : MonoBehaviour {
	public Text acknowledgment;
	public Text notSuccess;
	/// <summary>
	/// Slot 0 is shown as Free and has no purchase case; slots 1 to 5 match buyControl's index.
	/// money must be at least as long as priceText, since Start reads money[a] for every label
	/// after the first.
	/// </summary>
	public Text[] priceText;
	public int[] money;
	/// <summary>
	/// Stays 0 until a purchase succeeds, then holds 1 until Start resets it.
	/// </summary>
	int count;
	void Start () {

		PlayerPrefs.SetInt ("isBullet" + 1 + "Purchased", 0);
		
		PlayerPrefs.SetInt ("isBullet" + 2 + "Purchased", 0);
		PlayerPrefs.SetInt ("isBullet" + 3 + "Purchased", 0);
		PlayerPrefs.SetInt ("isBullet" + 4 + "Purchased", 0);
		PlayerPrefs.SetInt ("isBullet" + 5 + "Purchased", 0);
		
		for (int a = 0; a < priceText.Length; a++) {
			if(a==0){
				priceText[a].text= "Free";
					}else {
			// Example: money[3] = 250 shows 250.
			priceText [a].text = money [a].ToString () + "";
				}
		}	
			count = 0;
	}
	
	// Update is called once per frame
	void Update () {
		
		
	}


	
	



	/// <summary>
	/// All five cases run the same steps, using index as both the key suffix and the array slot. An
	/// index of 0 or above 5 matches no case and does nothing.
	/// </summary>
	public void buyControl(int index){
		switch (index) {
			
		case 1:
			// A bullet that is already purchased gets no message at all; only an unpurchased one
			// reaches the coin and count check.
			if(PlayerPrefs.GetInt ("isBullet" + index + "Purchased") == 0) {
				
				// Example: with 200 coins, money[1] = 150 and count 0, the coins drop to 50, the
				// flag and label change, and count becomes 1. The next buy then fails even with
				// enough coins.
				if(PlayerPrefs.GetInt ("TotalCoins") >= money [index] && count==0)	{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - money [index]);
					acknowledgment.text = "Buy Successfully!";
					
					PlayerPrefs.SetInt ("isBullet" + index + "Purchased", 1);
					priceText[index].text = "Purchased";
					Invoke("HideAlert", 1);
					count = 1;
					
				} else {
					
					// One message covers both failure causes: too few coins, or an earlier buy
					// since Start.
					notSuccess.text = "Not Enough Cash or already have purchased bullets";
					Invoke("HideAlert", 1);
				}
			}
			
			break;
			
		case 2:
			if(PlayerPrefs.GetInt ("isBullet" + index + "Purchased") == 0) {
				
				if(PlayerPrefs.GetInt ("TotalCoins") >= money [index] && count==0)	{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - money [index]);
					acknowledgment.text = "Buy Successfully!";
					
					PlayerPrefs.SetInt ("isBullet" + index + "Purchased", 1);
					priceText[index].text = "Purchased";
					Invoke("HideAlert", 1);
					count = 1;
					count = 1;
				} else {
					
					notSuccess.text = "Not Enough Cash or already have purchased bullets";
					Invoke("HideAlert", 1);
				}
			}
			
			break;

		case 3:
			if(PlayerPrefs.GetInt ("isBullet" + index + "Purchased") == 0) {
				
				if(PlayerPrefs.GetInt ("TotalCoins") >= money [index] && count==0)	{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - money [index]);
					acknowledgment.text = "Buy Successfully!";
					
					PlayerPrefs.SetInt ("isBullet" + index + "Purchased", 1);
					priceText[index].text = "Purchased";
					Invoke("HideAlert", 1);
					count = 1;
				} else {
					
					notSuccess.text = "Not Enough Cash or already have purchased bullets";
					Invoke("HideAlert", 1);
				}
			}
			
			break;
		case 4:
			if(PlayerPrefs.GetInt ("isBullet" + index + "Purchased") == 0) {
				
				if(PlayerPrefs.GetInt ("TotalCoins") >= money [index] && count==0)	{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - money [index]);
					acknowledgment.text = "Buy Successfully!";
					
					PlayerPrefs.SetInt ("isBullet" + index + "Purchased", 1);
					priceText[index].text = "Purchased";
					Invoke("HideAlert", 1);
					count = 1;
				} else {
					
					notSuccess.text = "Not Enough Cash or already have purchased bullets";
					Invoke("HideAlert", 1);
				}
			}
			
			break;
		case 5:
			if(PlayerPrefs.GetInt ("isBullet" + index + "Purchased") == 0) {
				
				if(PlayerPrefs.GetInt ("TotalCoins") >= money [index] && count==0)	{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - money [index]);
					acknowledgment.text = "Buy Successfully!";
					
					PlayerPrefs.SetInt ("isBullet" + index + "Purchased", 1);
					priceText[index].text = "Purchased";
					Invoke("HideAlert", 1);
					count = 1;
				} else {
					
					notSuccess.text = "Not Enough Cash or already have purchased bullets";
					Invoke("HideAlert", 1);
				}
			}
			
			break;
			
		}
	}

	/// <summary>
	/// Both texts are cleared together, so whichever message was showing is removed.
	/// </summary>
	void HideAlert() {
		acknowledgment.text = string.Empty;
		notSuccess.text = string.Empty;
	}

}
