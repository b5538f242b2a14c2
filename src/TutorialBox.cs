/*
 * Builds the tutorial as a graph of numbered steps: each TutorialBox holds one step's text,
 * whether it shows a next button, and links to the steps that may follow. init maps an id to its
 * text and next-button flag and returns the ids that may follow. setupNextBox turns those ids into
 * references to boxes from a list, so every box in that list needs its init call before any
 * setupNextBox call. Several ids share one text, such as the "not done" texts used as return
 * points that send the player back to an earlier step.
 */
using UnityEngine;
using System.Collections.Generic;

public class TutorialBox : MonoBehaviour {
	/// <summary>
	/// Line breaks are written into the texts as \n rather than computed.
	/// </summary>
	public const string MESSAGEID11 = "Welcome! I am your advisor.\nI am here to help you make\nprofits of the upcoming war.";
	
	public const string MESSAGEID12 = "Tap this to go back \nto the main menu.";
	
	public const string MESSAGEID14 = "Tap this to close \nthe tutorial.";
	
	public const string MESSAGEID16 = "To make money, you have to sell\nweapons.";
	
	public const string MESSAGEID18 = "To sell weapons you have to buy\nthem first.\n\nSWIPE THE SCREEN DOWN TO \nTHE WEAPON MARKET.";
	
	public const string MESSAGEID21 = "To close the tutorial, go \nback to the battlefield screen \nand press the question \n mark on the top right corner.";
	
	public const string MESSAGEID101 = "TAP ON A WEAPON.";
	
	public const string MESSAGEID200 = "TAP ON BUY!";
	
	public const string MESSAGEID300 = "Now you own a weapon, but you \nhave to decide to whom you \nsell it.";
	
	public const string MESSAGEID400 = "To sell it to the blue country, \n\nDRAG THE WEAPON TO THE \nBLUE FLAG.";
	
	public const string MESSAGEID500 = "To sell it to the red country, \n\nDRAG THE WEAPON TO THE \nRED FLAG.";
	
	public const string MESSAGEID501 = "To sell it to the blue country, \n\nDRAG THE WEAPON TO THE OTHER \nFLAG.";
	
	public const string MESSAGEID600 = "You are now ready to make money. \n\nSWIPE THE SCREEN UP TO THE \nBATTLEFIELD.";
	
	public const string MESSAGEID700 = "TAP THE BUBBLES TO MAKE \nMONEY!";
	
	public const string MESSAGEID1001 = "When soldiers reach the \nboundary, it moves the \nother way. ";
	
	public const string MESSAGEID1011 = "If the boundary reaches either \nend of the screen, the war is \nover, and so is your game.";
	
	public const string MESSAGEID1021 = "You need to sell new weapons. \n\nGO TO THE WEAPON MARKET.";
	
	public const string MESSAGEID1031 = "Once again, you select and buy \na weapon. \n\nSELECT AND BUY A WEAPON!";
	
	public const string MESSAGEID1041 = "REPLACE THE BLUE NATION \nWEAPON BY DRAGGING THE \nWEAPON TO THE BLUE FLAG.";
	
	public const string MESSAGEID1042 = "REPLACE THE RED NATION \nWEAPON BY DRAGGING THE \nWEAPON TO THE RED FLAG.";
	
	public const string MESSAGEID1101 = "Excellent! Go back to the \nbattlefield and sell more \nguns now!";
	
	public const string MESSAGEID1111 = "Once again, weapon interest is low. \n\nAGAIN, BUY NEW WEAPONS.";
	
	public const string MESSAGEID1201 = "Great! Now, let's see how either \nnation is doing. \n\nSWIPE LEFT OR RIGHT. ";
	
	public const string MESSAGEID1301 = "The colored buildings represent \nthe nation interest in the war.";
	
	public const string MESSAGEID1307 = "Notice that TIME IS PAUSED on \nevery screen EXCEPT the \nBATTLEFIELD.";
	
	public const string MESSAGEID1311 = "The right building is the government \nbuilding. \n\nCLICK ON THE GOVERNMENT BUILDING.";
	
	public const string MESSAGEID1312 = "The left building is the government \nbuilding. \n\nCLICK ON THE GOVERNMENT BUILDING.";
	
	/// <summary>
	/// The quotes around invest are escaped, and popu-larity is split by hand across a \n.
	/// </summary>
	public const string MESSAGEID_POP1 = "This is the media building. You \ncan \"invest\" money every month \nin medias to increase war popu-\nlarity among the population. ";
	
	public const string MESSAGEID_GOV1 = "This is the government building. \nYou can immediately affect the \ngovernment interest in war by \neither bribing them or eliminating \nthose who are against the \nwar.";
	
	public const string MESSAGEID_POP2 = "To increase the monthly \ninvestment, click on the right \narrow. \nPOPULATION INFLUENCES THE \nGOVERNMENT.";
	
	public const string MESSAGEID_GOV2 = "IF THE GOVERNMENT WAR \nINTEREST REACHES 0%, THE \nNATION SURRENDERS THE WAR.";
	
	/// <summary>
	/// Shared by ids 1425 and 1426, the step in each building order that sends the player to the
	/// second building.
	/// </summary>
	public const string MESSAGEID1420x = "NOW CLICK ON THE OTHER \nCOLORED BUILDING. ";
	
	public const string MESSAGEID1501 = "NOW GO BACK TO THE BATTLEFIELD.";
	
	public const string MESSAGEID1701 = "Notice the flags on each barracks. \nThey represent the government's \ninterest in war. ";
	
	public const string MESSAGEID1801 = "BE CAREFUL WHEN EITHER FLAG \nBECOMES WHITE.";
	
	public const string MESSAGEID2001 = "It's now time to visit your \noffice. \nSWIPE THE SCREEN FROM THE \nTOP GOING DOWN.";
	
	public const string MESSAGEID2051 = "In your office, you can calmly \nget some information about the \nwar and each nation.";
	
	public const string MESSAGEID2061 = "The paper shown displays the \nlast news you have received \nfrom the war. You can learn \nthere if a nation is NEGOTIATING \nwith a COMPETITOR.";
	
	public const string MESSAGEID2071 = "THE COMPETITOR WILL PREVENT \nYOU FROM SELLING WEAPONS TO \nTHAT COUNTRY. ";
	
	public const string MESSAGEID2081 = "Finally, tapping on the red or \nblue card will display precious \ninformation from the respective \nnation.";
	
	
	public const string MESSAGEID2101 = "The tutorial is now over. To recap: \n- Tap on agents' bubbles to make \nmoney. \n- Watch for the weapon interest \nand replace the weapon if needed.";
	
	public const string MESSAGEID2111 = "- Be careful about the boundary \nnot reaching either side of the \nscreen. \n- Also look for the flags on the \nbattlefield screen. ";
	
	public const string MESSAGEID2121 = "- Look and help each nation from \ntime to time to make sure they want \nthe war. \n- Be careful about competitor \ninformations. ";
	
	public const string MESSAGEID2131 = "Good luck! And \nget rich... or have people die \ntrying for you!";
	
		
	/// <summary>
	/// The UNDONE texts belong to the fallback ids 150, 350, 450, 451, 1050, 1150, 1250, 1450, 1550
	/// and 2050, each of which links back to a step of its own section.
	/// </summary>
	public const string MESSAGEID_MARKET_UNDONE = "You are not done yet. \nGO BACK TO THE WEAPON \nMARKET.";
	
	public const string MESSAGEID_MARKET2_UNDONE = "You are not done with the market \nyet. To close the tutorial, go \nback to the battlefield screen \nand press the question \nmark on the top right corner.";
	
	public const string MESSAGEID_NATION_UNDONE = "You are not done with the nation \nyet. To close the tutorial, go \nback to the battlefield screen \nand press the question mark \non the top right corner.";
	
	public const string MESSAGEID_FLAG_UNDONE = "You are not done with the flag \nyet. To close the tutorial, go \nback to the battlefield screen \nand press the question mark on \nthe top right corner.";
	
	public const string MESSAGEID_OFFICE_UNDONE = "You are not done with the office \nyet. To close the tutorial, go \nback to the battlefield screen \nand press the question mark on \nthe top right corner.";
	
	
	/// <summary>
	/// The key that setupNextBox matches; init sets it, and the default 0 equals none of the ids
	/// used here.
	/// </summary>
	public int identifier;
	/// <summary>
	/// Filled by setupNextBox in the order of the ids init returned; ids with no matching box leave
	/// no entry.
	/// </summary>
	public List<TutorialBox> nextStep;
		
	/// <summary>
	/// Empty for id 1161 and for any id that init does not know.
	/// </summary>
	public string message;
	/// <summary>
	/// Not reset at the start of init, so an unknown id keeps the earlier value.
	/// </summary>
	private bool hasNext;
	
	/// <summary>
	/// Each known id returns at once from its own branch with a new list; setupNextBox takes such a
	/// list as its idList.
	/// </summary>
	public List<int> init(int id){
		identifier = id;
		message = string.Empty;
		
		List<int> nextStepsIndex = new List<int>();
		
		// Nested range tests narrow the id before the equality checks. For example, 1003 goes
		// through < 1400, not < 800, < 1100 and < 1030, matches none of 1001, 1011 or 1021, and
		// falls through to the log at the end.
		if (id < 1400){
			if (id < 800){
				if (id<400){
					if (id < 200){
						if (id < 100){
							if (id < 15){
								// Intro chain: 11 → 12 → 14 → 16 → 18, where every step also links
								// to 21, the text on how to close the tutorial.
								if (id == 11){
									message = MESSAGEID11;
									hasNext = true;
									nextStepsIndex.Add(12);//next to main menu
									nextStepsIndex.Add(21);//next to tutorial closed
									return nextStepsIndex;
								}
								if (id == 12){
									message = MESSAGEID12;
									hasNext = true;
									nextStepsIndex.Add(14);//next to main menu
									nextStepsIndex.Add(21);//next to tutorial closed
									return nextStepsIndex;
								}
								if (id == 14){
									message = MESSAGEID14;
									hasNext = true;
									nextStepsIndex.Add(16);//next to battlefield screen
									nextStepsIndex.Add(21);//next to tutorial closed
									return nextStepsIndex;
								}
							} else {
								if (id == 16){
									message = MESSAGEID16;
									hasNext = true;
									nextStepsIndex.Add(18);//next to market
									nextStepsIndex.Add(21);//next to tutorial closed
									return nextStepsIndex;
								}
								if (id == 18){
									message = MESSAGEID18;
									hasNext = false;
									nextStepsIndex.Add(101);//next to select weapon in market
									nextStepsIndex.Add(21);//next to tutorial closed
									return nextStepsIndex;
								}
								// 21 leads back to 11, which closes the intro into a loop.
								if (id == 21){
									message = MESSAGEID21;
									hasNext = false;
									nextStepsIndex.Add(11);//next to battlefield screen
									return nextStepsIndex;
								}
							}
						} else {
							// Market chain: 101 (pick) → 200 (buy) → 300; 150 is the return point
							// for both 101 and 200.
							if (id == 101){
								message = MESSAGEID101;
								hasNext = false;
								nextStepsIndex.Add(200);//next to click buy
								nextStepsIndex.Add(150);//next to next to pocket
								return nextStepsIndex;
							}
							if (id == 150){
								message = MESSAGEID_MARKET_UNDONE;
								hasNext = false;
								nextStepsIndex.Add(101);//next to select weapon in market
								return nextStepsIndex;
							}
						}
					} else if (id < 300){
						if (id == 200){
							message = MESSAGEID200;	
							hasNext = false;		
							nextStepsIndex.Add(300);//next to replace weapon
							nextStepsIndex.Add(150);//next to next to pocket
							return nextStepsIndex;
						}
					} else {
						// 300 offers four follow-ups: blue flag 400, red flag 500, other flag 501,
						// and the fallback 350.
						if (id == 300){
							message = MESSAGEID300;
							hasNext = true;
							nextStepsIndex.Add(400);//next: replace weapon: nation 1: drag to blue flag
							nextStepsIndex.Add(350);//next to drag to a flag
							nextStepsIndex.Add(500);//next: replace weapon: nation 2: drag the red flag
							nextStepsIndex.Add(501);//next: replace weapon: nation 2: drag the other flag 
							return nextStepsIndex;
						}
						if (id == 350){
							message = MESSAGEID_MARKET_UNDONE;
							hasNext = false;
							nextStepsIndex.Add(300);//next to replace weapon: chose to replace
							return nextStepsIndex;
						}
					}
				} else if (id < 600){
					if (id < 500){
						// From 400 the player goes on to 500 or 501. Those two each lead to the
						// battlefield step 600 or to their own fallback, 450 or 451.
						if (id == 400){
							message = MESSAGEID400;
							hasNext = false;
							nextStepsIndex.Add(500);//next: replace weapon: nation 2: drag the red flag
							nextStepsIndex.Add(350);//next to drag to a flag
							nextStepsIndex.Add(501);//next: replace weapon: nation 2: drag the other flag 
							return nextStepsIndex;
						}
						// 450 and 451 can also jump to 1001, skipping 600 and 700.
						if (id == 450){
							message = MESSAGEID_MARKET_UNDONE;
							hasNext = false;
							nextStepsIndex.Add(500);//next to red flag
							nextStepsIndex.Add(1001);//next to battlefield screen
							return nextStepsIndex;
						}
						if (id == 451){
							message = MESSAGEID_MARKET_UNDONE;
							hasNext = false;
							nextStepsIndex.Add(501);// next to other flag
							nextStepsIndex.Add(1001);//next to battlefield screen
							return nextStepsIndex;
						}
					} else {
						if (id == 500){
							message = MESSAGEID500;
							hasNext = false;
							nextStepsIndex.Add(600);//next to battlefield screen
							nextStepsIndex.Add(450);//next to red flag
							return nextStepsIndex;
						}
						if (id == 501){
							message = MESSAGEID501;
							hasNext = false;
							nextStepsIndex.Add(600);//next to battlefield screen
							nextStepsIndex.Add(451);//next to other flag
							return nextStepsIndex;
						}
					}
				} else {
					// 600 → 700 → 1001 is a straight line with no fallback.
					if (id == 600){
						message = MESSAGEID600;
						hasNext = false;
						nextStepsIndex.Add(700);
						return nextStepsIndex;
					}
					if (id == 700){
						message = MESSAGEID700;
						hasNext = false;
						nextStepsIndex.Add(1001);
						return nextStepsIndex;
					}
				}
			} else if (id < 1100){
				if (id < 1030){
					// Second market round: 1001 → 1011 → 1021 → 1031. From there the player
					// replaces the blue weapon (1041), replaces the red one (1042), or goes back
					// to 1021.
					if (id == 1001){
						message = MESSAGEID1001;
						hasNext = true;
						nextStepsIndex.Add(1011);
						return nextStepsIndex;
					}
					if (id == 1011){
						message = MESSAGEID1011;
						hasNext = true;
						nextStepsIndex.Add(1021);
						return nextStepsIndex;
					}
					if (id == 1021){
						message = MESSAGEID1021;
						hasNext = false;
						nextStepsIndex.Add(1031);
						return nextStepsIndex;
					}
				} else {
					if (id == 1031){
						message = MESSAGEID1031;
						hasNext =  false;
						nextStepsIndex.Add(1041);
						nextStepsIndex.Add(1042);
						nextStepsIndex.Add(1021);
						return nextStepsIndex;
					}
					if (id == 1041){
						message =  MESSAGEID1041;
						hasNext = false;
						nextStepsIndex.Add(1101);//next to market ready
						nextStepsIndex.Add(1050);//next to redrag
						nextStepsIndex.Add(1042);//next to red nation flag
						return nextStepsIndex;
					}
					// 1041 can lead on to 1042, but 1042 has no path to 1041; both end at 1101.
					if (id == 1042){
						message = MESSAGEID1042;
						hasNext = false;
						nextStepsIndex.Add(1101);//next to market ready
						nextStepsIndex.Add(1150);//next to red redrag
						return nextStepsIndex;
					}
					if (id == 1050){
						message = MESSAGEID_MARKET2_UNDONE;
						hasNext = false;
						nextStepsIndex.Add(1041);
						return nextStepsIndex;
					}
				}
			} else if (id < 1250){
				if (id == 1101){
					message = MESSAGEID1101;
					hasNext = false;
					nextStepsIndex.Add(1111);
					return nextStepsIndex;
				}
				if (id == 1111){
					message = MESSAGEID1111;
					hasNext = false;
					nextStepsIndex.Add(1161);
					return nextStepsIndex;
				}
				if (id == 1150){
					message = MESSAGEID_MARKET2_UNDONE;
					hasNext = false;
					nextStepsIndex.Add(1042);
					return nextStepsIndex;
				}
				// 1161 has no text and no next button; it only branches to 1201 or to its fallback
				// 1250.
				if (id == 1161){
					message = string.Empty;
					hasNext = false;
					nextStepsIndex.Add(1201);
					nextStepsIndex.Add(1250);
					return nextStepsIndex;
				}
				// 1201 splits into two parallel chains: 1301 → 1307 → 1311 (right government
				// building) and 1302 → 1308 → 1312 (left). The second chain reuses the first two
				// texts.
				if (id == 1201){
					message = MESSAGEID1201;
					hasNext = false;
					nextStepsIndex.Add(1301);
					nextStepsIndex.Add(1302);
					return nextStepsIndex;
				}
				
			} else {
				if (id == 1250){
					message = MESSAGEID_MARKET2_UNDONE;
					hasNext = false;
					nextStepsIndex.Add(1161);
					return nextStepsIndex;
				}
				if (id == 1301){
					message = MESSAGEID1301;
					hasNext = true;
					nextStepsIndex.Add(1307);
					nextStepsIndex.Add(1450);
					return nextStepsIndex;
				}
				if (id == 1302){
					message = MESSAGEID1301;
					hasNext = true;
					nextStepsIndex.Add(1308);
					nextStepsIndex.Add(1450);
					return nextStepsIndex;
				}
				if (id == 1307){
					message = MESSAGEID1307;
					hasNext = true;
					nextStepsIndex.Add(1311);
					nextStepsIndex.Add(1450);
					return nextStepsIndex;
				}

				if (id == 1308){
					message = MESSAGEID1307;
					hasNext = true;
					nextStepsIndex.Add(1312);
					nextStepsIndex.Add(1450);
					return nextStepsIndex;
				}
				if (id == 1311){
					message = MESSAGEID1311;
					hasNext = false;
					nextStepsIndex.Add(1405);
					nextStepsIndex.Add(1406);
					nextStepsIndex.Add(1450);
					return nextStepsIndex;
				}		
				if (id == 1312){
					message = MESSAGEID1312;
					hasNext = false;
					nextStepsIndex.Add(1405);
					nextStepsIndex.Add(1406);
					nextStepsIndex.Add(1450);
					return nextStepsIndex;
				}				
			}
		} else if (id < 1550){
			if (id < 1430){
				if (id < 1416){
					// From 1311 or 1312 the player opens a building. Media runs 1405 → 1415 → 1425
					// → 1435 → 1445 and government runs 1406 → 1416 → 1426 → 1436 → 1446, so each
					// order shows the other building's two texts second, and both reach 1501.
					if (id == 1405){
						message = MESSAGEID_POP1;
						hasNext = true;
						nextStepsIndex.Add(1415);
						nextStepsIndex.Add(1450);
						return nextStepsIndex;
					}
					if (id == 1406){
						message = MESSAGEID_GOV1;
						hasNext = true;
						nextStepsIndex.Add(1416);
						nextStepsIndex.Add(1450);
						return nextStepsIndex;
					}
					if (id ==1415){
						message = MESSAGEID_POP2;
						hasNext = true;
						nextStepsIndex.Add(1425);
						nextStepsIndex.Add(1450);
						return nextStepsIndex;
					}
				} else {
					if (id == 1416){
						message = MESSAGEID_GOV2;
						hasNext = true;
						nextStepsIndex.Add(1426);
						nextStepsIndex.Add(1450);
						return nextStepsIndex;
					}
					if (id == 1425){
						message = MESSAGEID1420x;
						hasNext = false;
						nextStepsIndex.Add(1435);
						nextStepsIndex.Add(1450);
						return nextStepsIndex;
					}
					if (id == 1426){
						message = MESSAGEID1420x;
						hasNext = false;
						nextStepsIndex.Add(1436);
						nextStepsIndex.Add(1450);
						return nextStepsIndex;
					}
				}
			} else if (id < 1450){
				if (id < 1440){
					if (id == 1435){
						message = MESSAGEID_GOV1;
						hasNext = true;
						nextStepsIndex.Add(1445);
						nextStepsIndex.Add(1450);
						return nextStepsIndex;
					}
					if (id == 1436){
						message = MESSAGEID_POP1;
						hasNext = true;
						nextStepsIndex.Add(1446);
						nextStepsIndex.Add(1450);
						return nextStepsIndex;
					}
				} else {
					if (id == 1445){
						message = MESSAGEID_GOV2;
						hasNext = true;
						nextStepsIndex.Add(1501);
						nextStepsIndex.Add(1450);
						return nextStepsIndex;
					}
					if (id == 1446){
						message = MESSAGEID_POP2;
						hasNext = true;
						nextStepsIndex.Add(1501);
						nextStepsIndex.Add(1450);
						return nextStepsIndex;
					}
				}
			} else {
				// 1450 returns to 1301 or 1302, the starts of the two chains, not to the building
				// step the player had reached.
				if (id == 1450){
					message = MESSAGEID_NATION_UNDONE;
					hasNext = false;
					nextStepsIndex.Add(1301);
					nextStepsIndex.Add(1302);
					return nextStepsIndex;
				}
				if (id == 1501){
					message = MESSAGEID1501;
					hasNext = false;
					nextStepsIndex.Add(1701);
					return nextStepsIndex;
				}
			}
		} else if (id < 2060){
			if (id < 1850){
				if (id == 1550){
					message = MESSAGEID_FLAG_UNDONE;
					hasNext = false;
					nextStepsIndex.Add(1701);
					return nextStepsIndex;
				}
				// Flag and office chain: 1501 → 1701 → 1801 → 2001 → 2051 → 2061 → 2071 → 2081 →
				// 2101 → 2111 → 2121 → 2131. 1550 is the fallback up to 2001, and 2050 after that.
				if (id == 1701){
					message = MESSAGEID1701;
					hasNext = true;
					nextStepsIndex.Add(1801);
					nextStepsIndex.Add(1550);
					return nextStepsIndex;
				}
				if (id == 1801){
					message = MESSAGEID1801;
					hasNext = true;
					nextStepsIndex.Add(2001);
					nextStepsIndex.Add(1550);
					return nextStepsIndex;
				}
			} else {
				if (id == 2001){
					message = MESSAGEID2001;
					hasNext = false;
					nextStepsIndex.Add(2051);
					nextStepsIndex.Add(1550);
					return nextStepsIndex;
				}
				if (id == 2050){
					message = MESSAGEID_OFFICE_UNDONE;
					hasNext = false;
					nextStepsIndex.Add(2051);
					return nextStepsIndex;
				}
				if (id == 2051){
					message = MESSAGEID2051;
					hasNext = true;
					nextStepsIndex.Add(2061);
					nextStepsIndex.Add(2050);
					return nextStepsIndex;
				}
			}
		} else if (id < 2100){
			if (id == 2061){
				message = MESSAGEID2061;
				hasNext = true;
				nextStepsIndex.Add(2071);
				nextStepsIndex.Add(2050);
				return nextStepsIndex;
			}
			if (id == 2071){
				message = MESSAGEID2071;
				hasNext = true;
				nextStepsIndex.Add(2081);
				nextStepsIndex.Add(2050);
				return nextStepsIndex;
			}
			if (id == 2081){
				message = MESSAGEID2081;
				hasNext = true;
				nextStepsIndex.Add(2101);
				nextStepsIndex.Add(2050);
				return nextStepsIndex;
			}
		} else {
			if (id == 2101){
				message = MESSAGEID2101;
				hasNext = true;
				nextStepsIndex.Add(2111);
				nextStepsIndex.Add(2050);
				return nextStepsIndex;
			}
			if (id == 2111){
				message = MESSAGEID2111;
				hasNext = true;
				nextStepsIndex.Add(2121);
				nextStepsIndex.Add(2050);
				return nextStepsIndex;
			}
			if (id == 2121){
				message = MESSAGEID2121;
				hasNext = true;
				nextStepsIndex.Add(2131);
				nextStepsIndex.Add(2050);
				return nextStepsIndex;
			}
			// The final step returns an empty list, so setupNextBox given it leaves nextStep
			// empty.
			if (id == 2131){
				message = MESSAGEID2131;
				hasNext = false;
				return nextStepsIndex;
			}
		}	
		// Reached by any id that no branch matches: the message stays empty, hasNext keeps its
		// earlier value, and the list comes back empty.
		Debug.Log("Something is wrong");
		return nextStepsIndex;
	}
	
	/// <summary>
	/// For each id in idList order, scans listOfBoxes from the start, so the work grows with ids ×
	/// boxes. For example, idList [1301, 1302] with both boxes present gives a nextStep of those
	/// two boxes in that order.
	/// </summary>
	public void setupNextBox(List<TutorialBox> listOfBoxes, List<int> idList){
		List<TutorialBox> tlist = new List<TutorialBox>();
 
		foreach(int ind in idList){
			foreach (TutorialBox tb in listOfBoxes){
				if (tb.identifier == ind){
					tlist.Add(tb);
					// break keeps only the first match, so duplicate identifiers in listOfBoxes
					// still add one box per id.
					break;
				}
			}
		}
		// Replaces any earlier nextStep list rather than adding to it.
		nextStep = tlist;
	}
	/// <summary>
	/// Returns the flag from the last init call; it is false before any init, since a bool field
	/// starts false.
	/// </summary>
	public bool hasNextButton(){
		return hasNext;
	}
}
