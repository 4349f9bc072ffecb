/*
 * Runs a shop screen for bot squads and keeps its state in PlayerPrefs. The keys boughtbot1 to
 * boughtbot3 mark which paid squads are owned, Bots holds the equipped squad size (1, 2, 3 or 5),
 * and TotalCoins is the spendable balance. Start reads these keys once to rebuild the owned flags,
 * the Equip/Equiped labels and the highlighted squad image. Bot1 and botControl then rewrite the
 * same keys and UI on each button press. Messages in acknowledgment are cleared later by
 * Acknowledgment through a delayed Invoke.
 */
using UnityEngine;
using UnityEngine.UI;
public class botManager : MonoBehaviour {
	/// <summary>
	/// Message line for purchase and equip results; Acknowledgment empties it after 2 or 5 seconds.
	/// </summary>
	public Text acknowledgment;	
	public GameObject BotMenu;
	public Text freetext;
	/// <summary>
	/// Labels for the 2-, 3- and 5-bot squads. Only owned squads get text, either Equip or Equiped,
	/// and the squad in use reads Equiped.
	/// </summary>
	public Text twotext;
	public Text threetext;
	public Text fivetext;
	/// <summary>
	/// Highlight images for the free, 2-, 3- and 5-bot squads. Each successful equip or purchase
	/// activates one image and hides the other three.
	/// </summary>
	public GameObject imageFree;
	public GameObject image2bots;
	public GameObject image3bots;
	public GameObject image5bots;

	/// <summary>
	/// Ownership of the 2-, 3- and 5-bot squads, in that order. Start copies these from boughtbot1
	/// to boughtbot3, and a purchase sets them to true.
	/// </summary>
	public bool team1 = false;
	public bool team2 = false;
	public bool team3 = false;

	// Use this for initialization
	void Start () {
		// A squad counts as owned only when its key holds 1. A key that was never written reads as
		// 0, so a new player owns none.
		if(PlayerPrefs.GetInt("boughtbot1")==1){
			team1=true;
		}
		if(PlayerPrefs.GetInt("boughtbot2")==1){
			team2=true;
		}
		if(PlayerPrefs.GetInt("boughtbot3")==1){
			team3=true;
		}

		// Only owned squads have their labels touched, so unowned ones keep the text set in the
		// scene.
		if(team1 && PlayerPrefs.GetInt ("Bots") == 2){
			twotext.text = "Equiped";
		}else if(team1){
			twotext.text = "Equip";	
		}
		if(team2 && PlayerPrefs.GetInt ("Bots") == 3) {
			threetext.text = "Equiped";
		}else if (team2){
			threetext.text = "Equip";
		}
		
		if(team3 && PlayerPrefs.GetInt ("Bots") == 5) {
			fivetext.text = "Equiped";
		}else if (team3){
			fivetext.text = "Equip";
		}
		
		
		// Only sizes 2, 3 and 5 change the images. For 1, or for 0 when Bots was never written,
		// the images stay as the scene left them.
		if(PlayerPrefs.GetInt ("Bots") == 2) {
			imageFree.SetActive(false);
			image2bots.SetActive (true);
			image3bots.SetActive (false);
			image5bots.SetActive (false);
			
		}else if(PlayerPrefs.GetInt ("Bots") == 3) {
			imageFree.SetActive(false);
			image2bots.SetActive (false);
			image3bots.SetActive (true);
			image5bots.SetActive (false);
			
		}else if(PlayerPrefs.GetInt ("Bots") == 5) {
			imageFree.SetActive(false);
			image2bots.SetActive (false);
			image3bots.SetActive (false);
			image5bots.SetActive (true);
			
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		
	}
	
	
	//FREE BOT 
	
	public void Bot1()
	{
		
			// Equips the single free bot with no coin check and no ownership flag.
			PlayerPrefs.SetInt ("Bots",1);
			Debug.Log("no of bots :" + PlayerPrefs.GetInt ("Bots"));
			imageFree.SetActive(true);
			image2bots.SetActive (false);
			image3bots.SetActive (false);
			image5bots.SetActive (false);
			
			acknowledgment.text = "You have  " +PlayerPrefs.GetInt ("Bots")+ "  Soldiers now";
			// Invoke calls are not cancelled, so a clear scheduled by an earlier press can still
			// blank this newer message early.
			Invoke("Acknowledgment", 5);
		
		// Owned paid squads fall back to Equip, since none of them is in use now.
		if(team1){
			twotext.text = "Equip";	
		}
		if(team2) {
			threetext.text = "Equip";
		}
		if(team3) {
			fivetext.text = "Equip";
		}
	}
	
	
	
	
	
	//BOTS
	public void botControl(int numberOfBots){
		
		// numberOfBots picks the squad, not the bot count. A value of 1 gives 2 bots for 100
		// coins, 2 gives 3 bots for 300, and 3 gives 5 bots for 500; any other value does nothing.
		switch (numberOfBots) {
		case 1:
			
			// A purchase needs the full price and the squad not yet owned. The coins are deducted
			// last, after Bots, the labels, the flag and the images are updated.
			if(PlayerPrefs.GetInt ("TotalCoins") >= 100 && !team1){
				PlayerPrefs.SetInt ("Bots", 2);
				
				twotext.text = "Equiped";
				acknowledgment.text = "Team Bought";
				Invoke("Acknowledgment", 2);
				
				// Persisting boughtbot1 lets the next Start restore team1.
				PlayerPrefs.SetInt ("boughtbot1", 1);
		
				team1=true;
				if(team2){
					threetext.text = "Equip";
				}
				if(team3){
					fivetext.text = "Equip";
				}
				
				imageFree.SetActive(false);
				image2bots.SetActive (true);
				image3bots.SetActive (false);
				image5bots.SetActive (false);
				
				// Example: 250 coins pass the check and leave 150.
				PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - 100);
			}else if(team1){
				PlayerPrefs.SetInt ("Bots", 2);
				Debug.Log("no of bots :" + PlayerPrefs.GetInt ("Bots"));
				imageFree.SetActive(false);
				image2bots.SetActive (true);
				image3bots.SetActive (false);
				image5bots.SetActive (false);
				
				
				twotext.text = "Equiped";
				
				PlayerPrefs.SetInt ("boughtbot1",1);
				if(team2){
					threetext.text = "Equip";
				}
				if(team3) {
					fivetext.text = "Equip";
				}
				
				acknowledgment.text = "You have  " +PlayerPrefs.GetInt ("Bots")+ "  Soldiers now";
				Invoke("Acknowledgment", 5);
				
				
			}else{
				// Reached only when the squad is unowned and the coins are below the price, for
				// example 80 coins for this 100-coin squad.
				acknowledgment.text = "Not enough Cash "; 
				Invoke("Acknowledgment", 2);
			}
			break;
		case 2:
			
			
			// Same steps as case 1 for the 3-bot squad. Exactly 300 coins is enough and leaves 0.
			if(PlayerPrefs.GetInt ("TotalCoins") >= 300 && !team2){
				PlayerPrefs.SetInt ("Bots", 3);
				
				
				acknowledgment.text = "Team Bought ";
				Invoke("Acknowledgment", 2);
				
				PlayerPrefs.SetInt ("boughtbot2", 1);
				
				team2=true;
				if(team1){
					twotext.text = "Equip";
				}
				if(team3){
					fivetext.text = "Equip";
				}
				
				imageFree.SetActive(false);
				image2bots.SetActive (false);
				image3bots.SetActive (true);
				image5bots.SetActive (false);
				
				
				
				threetext.text = "Equiped";
				
				PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - 300);
			}else if(team2){
				PlayerPrefs.SetInt ("Bots", 3);
				
				
				Debug.Log("no of bots :" + PlayerPrefs.GetInt ("Bots"));
				imageFree.SetActive(false);
				image2bots.SetActive (false);
				image3bots.SetActive (true);
				image5bots.SetActive (false);
				
				threetext.text = "Equiped";
				
				acknowledgment.text = "You have  " +PlayerPrefs.GetInt ("Bots")+ "  Soldiers now";
				Invoke("Acknowledgment", 5);
				if(team1){
					twotext.text = "Equip";
				}
				if(team3){
					fivetext.text = "Equip";
				}
				
			}else{
				acknowledgment.text = "Not enough Cash "; 
				Invoke("Acknowledgment", 2);
			}
			break;
		case 3:
			
			
			// Bots is stored as 5 here, the size Start checks for this squad's label and image.
			if(PlayerPrefs.GetInt ("TotalCoins") >= 500 && !team3) {
				PlayerPrefs.SetInt ("Bots", 5);
				
				
				acknowledgment.text = "Team Bought ";
				Invoke("Acknowledgment", 2);
				
				PlayerPrefs.SetInt ("boughtbot3", 1);
				
				team3=true;
				
				
				imageFree.SetActive(false);
				image2bots.SetActive (false);
				image3bots.SetActive (false);
				image5bots.SetActive (true);
				fivetext.text = "Equiped";
				if(team1){
					twotext.text = "Equip";
				}
				if(team2) {
					threetext.text = "Equip";
				}
				
				PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - 500);
			}else if(team3){
				PlayerPrefs.SetInt ("Bots", 5);
				
				
				Debug.Log("no of bots :" + PlayerPrefs.GetInt ("Bots"));
				imageFree.SetActive(false);
				image2bots.SetActive (false);
				image3bots.SetActive (false);
				image5bots.SetActive (true);
				
				
				acknowledgment.text = "You have  " +PlayerPrefs.GetInt ("Bots")+ "  Soldiers now";
				Invoke("Acknowledgment", 5);
				fivetext.text = "Equiped";
				
				if(team1){
					twotext.text = "Equip";
				}
				if(team2){
					threetext.text = "Equip";
				}
			}else{
				acknowledgment.text = "Not enough Cash "; 
				Invoke("Acknowledgment", 2);
			}
			break;
		}
		
	}
	/// <summary>
	/// Called by name through Invoke, so renaming this method stops the delayed clears.
	/// </summary>
	void Acknowledgment() {
		acknowledgment.text = " ";
	}
}
