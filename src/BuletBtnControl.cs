/*
 * Runs a bullet shop screen in which each slot index ties together a price in BulletPrice, a label
 * in Price, and the PlayerPrefs keys "isbulet" + index + "Purchased" and "isWeapon" + index +
 * "Purchased". Start fills the labels once, and Update then rewrites slots 1–5 and 7–16 every
 * frame from the stored values. BtnControl is called with a slot index and buys that slot after
 * checking weapon ownership, the stored bullet value and the "TotalCoins" balance. A stored bullet
 * value below 60 counts as not bought, and a purchase writes 250. Each handled attempt shows one
 * of three alert texts, which hideAlert clears one second later through Invoke.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuletBtnControl : MonoBehaviour
{

    /// <summary>
    /// Alert label for a successful purchase and for "Already purchased"; hideAlert empties it
    /// together with the other two alert labels.
    /// </summary>
    public Text acknowledgment;
    /// <summary>
    /// Alert label for a balance too low for the price; cleared by hideAlert.
    /// </summary>
    public Text fail;
    /// <summary>
    /// Alert label shown when the matching "isWeapon" key is not exactly 1; cleared by hideAlert.
    /// </summary>
    public Text weaponNotBought;

    /// <summary>
    /// Prices by slot index, aligned with Price and the PlayerPrefs keys. Update reads index 16
    /// directly, so this array needs at least 17 entries or that frame throws
    /// IndexOutOfRangeException.
    /// </summary>
    public int[] BulletPrice;
    /// <summary>
    /// Labels by slot index, aligned with BulletPrice; like BulletPrice, this array needs at least
    /// 17 entries because Update writes Price[16].
    /// </summary>
    public Text[] Price;


    // Use this for initialization
    void Start()
    {
        // Writes the stored value of each bullet key to the console, for indices 0 through
        // BulletPrice.Length inclusive. With 17 prices that is keys 0 to 17; a key that was never
        // set reads as 0.
        for (int i = 0; i < BulletPrice.Length+1; i++)
        {
            // PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install logs 0 for every
            // slot.
            Debug.Log(PlayerPrefs.GetInt("isbulet" + i + "Purchased"));
        }

        // Sets the starting label of each slot. Update later overwrites slots 1–5 and 7–16 each
        // frame, so only slot 0 and slot 6 keep what this loop (or the scene) gives them.
        for (int i = 0; i < BulletPrice.Length; i++)
        {
            // Slot 0 is always labelled "free" and its stored value is never read. Slot 6 falls
            // into the empty branch, so its label stays as set in the scene.
            if (i == 0)
            {
                Price[i].text = "free";
            }
            else if(i==6) { }
            else 
            {
                // Below 60 means not bought. For example, a missing key gives 0, which is below
                // 60, so the price is shown; after a purchase the key holds 250, so "Purchased" is
                // shown.
                if (PlayerPrefs.GetInt("isbulet" + i + "Purchased") < 60)
                {
                    // Shows the plain number. For example, a price of 300 becomes the text "300".
                    Price[i].text = BulletPrice[i].ToString();

                }
                else
                {
                    // Reached for any stored value of 60 or more, not only the 250 written by
                    // BtnControl.
                    Price[i].text = "Purchased";
                }
            }
        }

    }

    // Update is called once per frame
    void Update()
    {

        // Each frame, the same below-60 test as Start is repeated for each slot, so a purchase or
        // a key changed elsewhere shows on the label by the next frame. This also turns the
        // lowercase "purchased" written by BtnControl into "Purchased".
        if (PlayerPrefs.GetInt("isbulet" + 1 + "Purchased") < 60)
        {
            // Rewritten every frame even when nothing changed; the text is the same each time as
            // long as the price and key stay the same.
            Price[1].text = BulletPrice[1].ToString();

        }
        else
        {
            Price[1].text = "Purchased";
        }
        // Slot 2, same test and outcome as slot 1.
        if (PlayerPrefs.GetInt("isbulet" + 2 + "Purchased") < 60)
        {
            Price[2].text = BulletPrice[2].ToString();

        }
        else
        {
            Price[2].text = "Purchased";
        }
        // Slot 3, same test and outcome as slot 1.
        if (PlayerPrefs.GetInt("isbulet" + 3 + "Purchased") < 60)
        {
            Price[3].text = BulletPrice[3].ToString();

        }
        else
        {
            Price[3].text = "Purchased";
        }
        // Slot 4, same test and outcome as slot 1.
        if (PlayerPrefs.GetInt("isbulet" + 4 + "Purchased") < 60)
        {
            Price[4].text = BulletPrice[4].ToString();

        }
        else
        {
            Price[4].text = "Purchased";
        }

        // Slot 5, the last slot before the gap.
        if (PlayerPrefs.GetInt("isbulet" + 5 + "Purchased") < 60)
        {
            Price[5].text = BulletPrice[5].ToString();

        }
        else
        {
            Price[5].text = "Purchased";
        }

        // Slot 6 is skipped here, as in Start and in BtnControl, so its label is never refreshed.
        // The block for slot 7 follows the same pattern.
        if (PlayerPrefs.GetInt("isbulet" + 7 + "Purchased") < 60)
        {
            Price[7].text = BulletPrice[7].ToString();

        }
        else
        {
            Price[7].text = "Purchased";
        }

        // Slot 8, same test and outcome as slot 1.
        if (PlayerPrefs.GetInt("isbulet" + 8 + "Purchased") < 60)
        {
            Price[8].text = BulletPrice[8].ToString();

        }
        else
        {
            Price[8].text = "Purchased";
        }
        // Slot 9, same test and outcome as slot 1.
        if (PlayerPrefs.GetInt("isbulet" + 9 + "Purchased") < 60)
        {
            Price[9].text = BulletPrice[9].ToString();

        }
        else
        {
            Price[9].text = "Purchased";
        }
        // Slot 10, same test and outcome as slot 1.
        if (PlayerPrefs.GetInt("isbulet" + 10 + "Purchased") < 60)
        {
            Price[10].text = BulletPrice[10].ToString();

        }
        else
        {
            Price[10].text = "Purchased";
        }
        // Slot 11, same test and outcome as slot 1.
        if (PlayerPrefs.GetInt("isbulet" + 11 + "Purchased") < 60)
        {
            Price[11].text = BulletPrice[11].ToString();

        }
        else
        {
            Price[11].text = "Purchased";
        }
        // Slot 12, same test and outcome as slot 1.
        if (PlayerPrefs.GetInt("isbulet" + 12 + "Purchased") < 60)
        {
            Price[12].text = BulletPrice[12].ToString();

        }
        else
        {
            Price[12].text = "Purchased";
        }
        // Slot 13, same test and outcome as slot 1.
        if (PlayerPrefs.GetInt("isbulet" + 13 + "Purchased") < 60)
        {
            Price[13].text = BulletPrice[13].ToString();

        }
        else
        {
            Price[13].text = "Purchased";
        }

        // Slot 14, same test and outcome as slot 1.
        if (PlayerPrefs.GetInt("isbulet" + 14 + "Purchased") < 60)
        {
            Price[14].text = BulletPrice[14].ToString();

        }
        else
        {
            Price[14].text = "Purchased";
        }
        // Slot 15, same test and outcome as slot 1.
        if (PlayerPrefs.GetInt("isbulet" + 15 + "Purchased") < 60)
        {
            Price[15].text = BulletPrice[15].ToString();

        }
        else
        {
            Price[15].text = "Purchased";
        }
        // Slot 16 is the highest index refreshed, which sets the minimum length of 17 for both
        // arrays.
        if (PlayerPrefs.GetInt("isbulet" + 16 + "Purchased") < 60)
        {
            Price[16].text = BulletPrice[16].ToString();

        }
        else
        {
            Price[16].text = "Purchased";
        }
    }



    /// <summary>
    /// Called only by name through Invoke, one second after an alert is shown. It empties all three
    /// alert labels, whichever one was set. If several calls are pending, each one clears all
    /// three, so a new alert shown soon after an earlier one can disappear in less than a second.
    /// </summary>
    void hideAlert()
    {
        Debug.Log("alerts hidden");
        // string.Empty hides the label without disabling the Text component, so later alerts only
        // need to set text again.
        acknowledgment.text = string.Empty;
        fail.text = string.Empty;
        weaponNotBought.text = string.Empty;
    }


    /// <summary>
    /// Entry point for the shop buttons. The index picks the slot, and the tests run in a fixed
    /// order: weapon owned, then bullets not yet bought, then enough coins. Only if all three pass
    /// is anything written to PlayerPrefs. Indices 0, 6 and anything above 16 match no case and do
    /// nothing, not even an alert.
    /// </summary>
    public void BtnControl(int index)
    {
        // Each case below holds the same nested logic with the index substituted into the keys and
        // arrays.
        switch (index)
        {
            case 1:
                // The weapon key must equal exactly 1; any other value, including 0 for a missing
                // key, leads to the "buy this weapon first" alert.
                if (PlayerPrefs.GetInt("isWeapon" + index + "Purchased") == 1)
                {
                    // Uses the same below-60 threshold as Start and Update, so a slot the labels
                    // show as "Purchased" is refused here with "Already purchased".
                    if (PlayerPrefs.GetInt("isbulet" + index + "Purchased") < 60)
                    {
                        // A balance equal to the price is enough. For example, 300 coins and a
                        // price of 300 passes and leaves 0.
                        if (PlayerPrefs.GetInt("TotalCoins") >= BulletPrice[index])
                        {
                            // Writes 250, which is at least 60, so this slot then counts as bought
                            // for both the label refresh and a repeated press.
                            PlayerPrefs.SetInt("isbulet" + index + "Purchased", 250);

                            // The success alert shares its label with "Already purchased".
                            acknowledgment.text = "buying Succesfull";
                            // Schedules the clearing one second later; the scheduled call goes
                            // through hideAlert by name, so renaming that method stops the alerts
                            // from clearing.
                            Invoke("hideAlert", 1f);
                            // Lowercase text that Update replaces with "Purchased" on the next
                            // frame.
                            Price[index].text = "purchased";

                            // Reads the balance again and subtracts the price. For example, 500
                            // coins and a price of 200 store 300. The check above guarantees the
                            // result is not negative when the price is not negative.
                            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - BulletPrice[index]);



                        }
                        else
                        {
                            // No PlayerPrefs value is changed on this path.
                            fail.text = "you dont have enough cash";
                            Invoke("hideAlert", 1f);
                        }
                    }
                    else
                    {
                        // The weapon is owned but the bullet value is already 60 or more, so
                        // nothing is charged.
                        acknowledgment.text = "Already purchased";
                        Invoke("hideAlert", 1f);

                    }
                }

                else
                {
                    // The text starts with a space as written.
                    weaponNotBought.text = " You need to buy this weapon first";
                    Invoke("hideAlert", 1f);
                }


                // Without break, C# would not compile this case, because it does not allow falling
                // through to case 2.
                break;

            // Slot 2, same three checks as slot 1.
            case 2:
                if (PlayerPrefs.GetInt("isWeapon" + index + "Purchased") == 1)
                {
                    if (PlayerPrefs.GetInt("isbulet" + index + "Purchased") < 60)
                    {
                        if (PlayerPrefs.GetInt("TotalCoins") >= BulletPrice[index])
                        {
                            // The ownership value is written before the coins are taken; all of
                            // this happens in the same call, so the order of these lines does not
                            // change the result.
                            PlayerPrefs.SetInt("isbulet" + index + "Purchased", 250);
                            acknowledgment.text = "buying Succesfull";
                            // Same subtraction as slot 1, done before the label change here.
                            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - BulletPrice[index]);
                            Price[index].text = "purchased";
                            Invoke("hideAlert", 1f);

                        }
                        else
                        {
                            fail.text = "you dont have enough cash";
                            Invoke("hideAlert", 1f);
                        }
                    }
                    else
                    {
                        acknowledgment.text = "Already purchased";
                        Invoke("hideAlert", 1f);
                    }
                }

                else
                {
                    weaponNotBought.text = " You need to buy this weapon first";
                    Invoke("hideAlert", 1f);
                }


                break;

            // Slot 3, same three checks and writes.
            case 3:
                if (PlayerPrefs.GetInt("isWeapon" + index + "Purchased") == 1)
                {
                    if (PlayerPrefs.GetInt("isbulet" + index + "Purchased") < 60)
                    {

                        if (PlayerPrefs.GetInt("TotalCoins") >= BulletPrice[index])
                        {
                            PlayerPrefs.SetInt("isbulet" + index + "Purchased", 250);

                            acknowledgment.text = "buying Succesfull";
                            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - BulletPrice[index]);
                            Price[index].text = "purchased";
                            Invoke("hideAlert", 1f);
                        }
                        else
                        {
                            fail.text = "you dont have enough cash";
                            Invoke("hideAlert", 1f);
                        }
                    }
                    else
                    {
                        acknowledgment.text = "Already purchased";
                        Invoke("hideAlert", 1f);
                    }
                }

                else
                {
                    weaponNotBought.text = " You need to buy this weapon first";
                    Invoke("hideAlert", 1f);
                }



                break;
            // Slot 4, same three checks and writes.
            case 4:
                if (PlayerPrefs.GetInt("isWeapon" + index + "Purchased") == 1)
                {
                    if (PlayerPrefs.GetInt("isbulet" + index + "Purchased") < 60)
                    {
                        if (PlayerPrefs.GetInt("TotalCoins") >= BulletPrice[index])
                        {
                            PlayerPrefs.SetInt("isbulet" + index + "Purchased", 250);

                            acknowledgment.text = "buying Succesfull";
                            Price[index].text = "purchased";
                            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - BulletPrice[index]);
                            Invoke("hideAlert", 1f);

                        }
                        else
                        {
                            fail.text = "you dont have enough cash";
                            Invoke("hideAlert", 1f);
                        }
                    }
                    else
                    {
                        acknowledgment.text = "Already purchased";
                        Invoke("hideAlert", 1f);
                    }
                }

                else
                {
                    weaponNotBought.text = " You need to buy this weapon first";
                    Invoke("hideAlert", 1f);
                }


                break;
            // Slot 5, same three checks and writes.
            case 5:
                if (PlayerPrefs.GetInt("isWeapon" + index + "Purchased") == 1)
                {
                    if (PlayerPrefs.GetInt("isbulet" + index + "Purchased") < 60)
                    {
                        if (PlayerPrefs.GetInt("TotalCoins") >= BulletPrice[index])
                        {
                            PlayerPrefs.SetInt("isbulet" + index + "Purchased", 250);

                            acknowledgment.text = "buying Succesfull";
                            Price[index].text = "purchased";
                            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - BulletPrice[index]);
                            Invoke("hideAlert", 1f);

                        }
                        else
                        {
                            fail.text = "you dont have enough cash";
                            Invoke("hideAlert", 1f);
                        }
                    }
                    else
                    {
                        acknowledgment.text = "Already purchased";
                        Invoke("hideAlert", 1f);
                    }
                }

                else
                {
                    weaponNotBought.text = " You need to buy this weapon first";
                    Invoke("hideAlert", 1f);
                }


                break;
            // Case 6 does not exist, so a button passing 6 does nothing. Slot 7 repeats the same
            // logic.
            case 7:
                if (PlayerPrefs.GetInt("isWeapon" + index + "Purchased") == 1)
                {
                    if (PlayerPrefs.GetInt("isbulet" + index + "Purchased") < 60)
                    {
                        if (PlayerPrefs.GetInt("TotalCoins") >= BulletPrice[index])
                        {
                            PlayerPrefs.SetInt("isbulet" + index + "Purchased", 250);

                            acknowledgment.text = "buying Succesfull";
                            Price[index].text = "purchased";
                            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - BulletPrice[index]);
                            Invoke("hideAlert", 1f);

                        }
                        else
                        {
                            fail.text = "you dont have enough cash";
                            Invoke("hideAlert", 1f);
                        }
                    }
                    else
                    {
                        acknowledgment.text = "Already purchased";
                        Invoke("hideAlert", 1f);
                    }
                }

                else
                {
                    weaponNotBought.text = " You need to buy this weapon first";
                    Invoke("hideAlert", 1f);
                }

                break;
            // Slot 8, same three checks and writes.
            case 8:
                if (PlayerPrefs.GetInt("isWeapon" + index + "Purchased") == 1)
                {
                    if (PlayerPrefs.GetInt("isbulet" + index + "Purchased") < 60)
                    {
                        if (PlayerPrefs.GetInt("TotalCoins") >= BulletPrice[index])
                        {
                            PlayerPrefs.SetInt("isbulet" + index + "Purchased", 250);

                            acknowledgment.text = "buying Succesfull";
                            Price[index].text = "purchased";
                            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - BulletPrice[index]);
                            Invoke("hideAlert", 1f);

                        }
                        else
                        {
                            fail.text = "you dont have enough cash";
                            Invoke("hideAlert", 1f);
                        }
                    }
                    else
                    {
                        acknowledgment.text = "Already purchased";
                        Invoke("hideAlert", 1f);
                    }
                }

                else
                {
                    weaponNotBought.text = " You need to buy this weapon first";
                    Invoke("hideAlert", 1f);
                }


                break;
            // Slot 9, same three checks and writes.
            case 9:
                if (PlayerPrefs.GetInt("isWeapon" + index + "Purchased") == 1)
                {
                    if (PlayerPrefs.GetInt("isbulet" + index + "Purchased") < 60)
                    {
                        if (PlayerPrefs.GetInt("TotalCoins") >= BulletPrice[index])
                        {
                            PlayerPrefs.SetInt("isbulet" + index + "Purchased", 250);
                            acknowledgment.text = "buying Succesfull";
                            Price[index].text = "purchased";
                            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - BulletPrice[index]);
                            Invoke("hideAlert", 1f);

                        }
                        else
                        {
                            fail.text = "you dont have enough cash";
                            Invoke("hideAlert", 1f);
                        }
                    }
                    else
                    {
                        acknowledgment.text = "Already purchased";
                        Invoke("hideAlert", 1f);
                    }
                }

                else
                {
                    weaponNotBought.text = " You need to buy this weapon first";
                    Invoke("hideAlert", 1f);
                }


                break;
            // Slot 10, same three checks and writes.
            case 10:
                if (PlayerPrefs.GetInt("isWeapon" + index + "Purchased") == 1)
                {
                    if (PlayerPrefs.GetInt("isbulet" + index + "Purchased") < 60)
                    {
                        if (PlayerPrefs.GetInt("TotalCoins") >= BulletPrice[index])
                        {
                            PlayerPrefs.SetInt("isbulet" + index + "Purchased", 250);
                            acknowledgment.text = "buying Succesfull";
                            Price[index].text = "purchased";
                            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - BulletPrice[index]);
                            Invoke("hideAlert", 1f);

                        }
                        else
                        {
                            fail.text = "you dont have enough cash";
                            Invoke("hideAlert", 1f);
                        }
                    }
                    else
                    {
                        acknowledgment.text = "Already purchased";
                        Invoke("hideAlert", 1f);
                    }
                }

                else
                {
                    weaponNotBought.text = " You need to buy this weapon first";
                    Invoke("hideAlert", 1f);
                }

                break;
            // Slot 11, same three checks and writes.
            case 11:
                if (PlayerPrefs.GetInt("isWeapon" + index + "Purchased") == 1)
                {
                    if (PlayerPrefs.GetInt("isbulet" + index + "Purchased") < 60)
                    {
                        if (PlayerPrefs.GetInt("TotalCoins") >= BulletPrice[index])
                        {
                            PlayerPrefs.SetInt("isbulet" + index + "Purchased", 250);

                            acknowledgment.text = "buying Succesfull";
                            Price[index].text = "purchased";
                            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - BulletPrice[index]);
                            Invoke("hideAlert", 1f);

                        }
                        else
                        {
                            fail.text = "you dont have enough cash";
                            Invoke("hideAlert", 1f);
                        }
                    }
                    else
                    {
                        acknowledgment.text = "Already purchased";
                        Invoke("hideAlert", 1f);
                    }
                }

                else
                {
                    weaponNotBought.text = " You need to buy this weapon first";
                    Invoke("hideAlert", 1f);
                }

                break;
            // Slot 12, same three checks and writes.
            case 12:
                if (PlayerPrefs.GetInt("isWeapon" + index + "Purchased") == 1)
                {
                    if (PlayerPrefs.GetInt("isbulet" + index + "Purchased") < 60)
                    {
                        if (PlayerPrefs.GetInt("TotalCoins") >= BulletPrice[index])
                        {
                            PlayerPrefs.SetInt("isbulet" + index + "Purchased", 250);

                            acknowledgment.text = "buying Succesfull";
                            Price[index].text = "purchased";
                            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - BulletPrice[index]);
                            Invoke("hideAlert", 1f);

                        }
                        else
                        {
                            fail.text = "you dont have enough cash";
                            Invoke("hideAlert", 1f);
                        }
                    }
                    else
                    {
                        acknowledgment.text = "Already purchased";
                        Invoke("hideAlert", 1f);
                    }
                }

                else
                {
                    weaponNotBought.text = " You need to buy this weapon first";
                    Invoke("hideAlert", 1f);
                }

                break;
            // Slot 13, same three checks and writes.
            case 13:
                if (PlayerPrefs.GetInt("isWeapon" + index + "Purchased") == 1)
                {
                    if (PlayerPrefs.GetInt("isbulet" + index + "Purchased") < 60)
                    {
                        if (PlayerPrefs.GetInt("TotalCoins") >= BulletPrice[index])
                        {
                            PlayerPrefs.SetInt("isbulet" + index + "Purchased", 250);

                            acknowledgment.text = "buying Succesfull";
                            Price[index].text = "purchased";
                            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - BulletPrice[index]);
                            Invoke("hideAlert", 1f);

                        }
                        else
                        {
                            fail.text = "you dont have enough cash";
                            Invoke("hideAlert", 1f);
                        }
                    }
                    else
                    {
                        acknowledgment.text = "Already purchased";
                        Invoke("hideAlert", 1f);
                    }
                }

                else
                {
                    weaponNotBought.text = " You need to buy this weapon first";
                    Invoke("hideAlert", 1f);
                }

                break;
            // Slot 14, same three checks and writes.
            case 14:
                if (PlayerPrefs.GetInt("isWeapon" + index + "Purchased") == 1)
                {
                    if (PlayerPrefs.GetInt("isbulet" + index + "Purchased") < 60)
                    {
                        if (PlayerPrefs.GetInt("TotalCoins") >= BulletPrice[index])
                        {
                            PlayerPrefs.SetInt("isbulet" + index + "Purchased", 250);

                            acknowledgment.text = "buying Succesfull";
                            Price[index].text = "purchased";
                            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - BulletPrice[index]);
                            Invoke("hideAlert", 1f);

                        }
                        else
                        {
                            fail.text = "you dont have enough cash";
                            Invoke("hideAlert", 1f);
                        }
                    }
                    else
                    {
                        acknowledgment.text = "Already purchased";
                        Invoke("hideAlert", 1f);
                    }
                }

                else
                {
                    weaponNotBought.text = " You need to buy this weapon first";
                    Invoke("hideAlert", 1f);
                }


                break;
            // Slot 15, same three checks and writes.
            case 15:
                if (PlayerPrefs.GetInt("isWeapon" + index + "Purchased") == 1)
                {
                    if (PlayerPrefs.GetInt("isbulet" + index + "Purchased") < 60)
                    {
                        if (PlayerPrefs.GetInt("TotalCoins") >= BulletPrice[index])
                        {
                            PlayerPrefs.SetInt("isbulet" + index + "Purchased", 250);

                            acknowledgment.text = "buying Succesfull";
                            Price[index].text = "purchased";
                            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - BulletPrice[index]);
                            Invoke("hideAlert", 1f);

                        }
                        else
                        {
                            fail.text = "you dont have enough cash";
                            Invoke("hideAlert", 1f);
                        }
                    }
                    else
                    {
                        acknowledgment.text = "Already purchased";
                        Invoke("hideAlert", 1f);
                    }
                }

                else
                {
                    weaponNotBought.text = " You need to buy this weapon first";
                    Invoke("hideAlert", 1f);
                }

                break;
            // Slot 16, the highest index with a case; it needs BulletPrice and Price to have at
            // least 17 entries.
            case 16:
                if (PlayerPrefs.GetInt("isWeapon" + index + "Purchased") == 1)
                {
                    if (PlayerPrefs.GetInt("isbulet" + index + "Purchased") < 60)
                    {
                        if (PlayerPrefs.GetInt("TotalCoins") >= BulletPrice[index])
                        {
                            PlayerPrefs.SetInt("isbulet" + index + "Purchased", 250);

                            acknowledgment.text = "buying Succesfull";
                            Price[index].text = "purchased";
                            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - BulletPrice[index]);
                            Invoke("hideAlert", 1f);

                        }
                        else
                        {
                            fail.text = "you dont have enough cash";
                            Invoke("hideAlert", 1f);
                        }
                    }
                    else
                    {
                        acknowledgment.text = "Already purchased";
                        Invoke("hideAlert", 1f);
                    }
                }

                else
                {
                    weaponNotBought.text = " You need to buy this weapon first";
                    Invoke("hideAlert", 1f);
                }

                break;
        }
    }
}
