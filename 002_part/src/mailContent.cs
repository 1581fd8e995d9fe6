/*
 * Shows localized mission briefings and mail messages in a scrolling text panel. Each public
 * method picks one message slot, reads the current language index LANG from the mainHangar
 * component on the object tagged MainCamera, and sends the matching string to caixaTexto as a
 * goText message. Alongside the text, painelScroll receives a setAltura message with a fixed
 * height for that message, and the mailNN methods also send ScrollToTop. Strings live in public
 * Inspector fields, six per slot: the bare name for LANG 0 and the F, I, R, G and S suffixes for
 * LANG 1 to 5. Apart from re-caching lingua, and toggling caixaTexto's active flag in
 * briefing_defend, nothing is stored between calls, so the methods can be invoked in any order.
 */
using UnityEngine;

/// <summary>
/// Every public method is parameterless and void, so each one hard-codes its slot number and panel
/// height, and in the mailNN group the scroll reset as well. A caller chooses a message only by
/// choosing which method to invoke.
/// </summary>
public class mailContent : MonoBehaviour {

	/// <summary>
	/// Receives goText with the chosen string. In every method the LANG branches are exclusive, so
	/// one call sends goText at most once, and not at all when LANG is outside 0 to 5.
	/// </summary>
	public GameObject caixaTexto;
	/// <summary>
	/// Receives setAltura with an integer height and, from the mailNN methods only, ScrollToTop.
	/// Heights sent from this class range from 170 (mail07 and mail14) to 900.
	/// </summary>
	public GameObject painelScroll;
	/// <summary>
	/// Slot 0, LANG 0 text. Each slot n has six fields: Mailn for LANG 0, then MailnF, MailnI,
	/// MailnR, MailnG and MailnS for LANG 1 to 5. A method that reads slot n touches only those
	/// six. Slot 0 is read by briefing_incision and mail01.
	/// </summary>
	public string Mail0 = string.Empty;
	public string Mail0F = string.Empty;
	public string Mail0I = string.Empty;
	public string Mail0R = string.Empty;
	public string Mail0G = string.Empty;
	public string Mail0S = string.Empty;
	/// <summary>
	/// Slot 1, read by briefing_winter_rescue and mail02.
	/// </summary>
	public string Mail1 = string.Empty;
	public string Mail1F = string.Empty;
	public string Mail1I = string.Empty;
	public string Mail1R = string.Empty;
	public string Mail1G = string.Empty;
	public string Mail1S = string.Empty;
	/// <summary>
	/// Slot 2, read by briefing_desert_fire and mail03.
	/// </summary>
	public string Mail2 = string.Empty;
	public string Mail2F = string.Empty;
	public string Mail2I = string.Empty;
	public string Mail2R = string.Empty;
	public string Mail2G = string.Empty;
	public string Mail2S = string.Empty;
	/// <summary>
	/// Slot 3, read by briefing_assassination and mail04.
	/// </summary>
	public string Mail3 = string.Empty;
	public string Mail3F = string.Empty;
	public string Mail3I = string.Empty;
	public string Mail3R = string.Empty;
	public string Mail3G = string.Empty;
	public string Mail3S = string.Empty;
	/// <summary>
	/// Slot 4, read by briefing_bear_claw and mail05.
	/// </summary>
	public string Mail4 = string.Empty;
	public string Mail4F = string.Empty;
	public string Mail4I = string.Empty;
	public string Mail4R = string.Empty;
	public string Mail4G = string.Empty;
	public string Mail4S = string.Empty;
	/// <summary>
	/// Slot 5, read by briefing_black_moon and mail06.
	/// </summary>
	public string Mail5 = string.Empty;
	public string Mail5F = string.Empty;
	public string Mail5I = string.Empty;
	public string Mail5R = string.Empty;
	public string Mail5G = string.Empty;
	public string Mail5S = string.Empty;
	/// <summary>
	/// Slot 6, read by briefing_sucubus and mail07.
	/// </summary>
	public string Mail6 = string.Empty;
	public string Mail6F = string.Empty;
	public string Mail6I = string.Empty;
	public string Mail6R = string.Empty;
	public string Mail6G = string.Empty;
	public string Mail6S = string.Empty;
	/// <summary>
	/// Slot 7, read by briefing_swarm and mail08.
	/// </summary>
	public string Mail7 = string.Empty;
	public string Mail7F = string.Empty;
	public string Mail7I = string.Empty;
	public string Mail7R = string.Empty;
	public string Mail7G = string.Empty;
	public string Mail7S = string.Empty;
	/// <summary>
	/// Slot 8, read by briefing_night_slash and mail09.
	/// </summary>
	public string Mail8 = string.Empty;
	public string Mail8F = string.Empty;
	public string Mail8I = string.Empty;
	public string Mail8R = string.Empty;
	public string Mail8G = string.Empty;
	public string Mail8S = string.Empty;
	/// <summary>
	/// Slot 9, read by briefing_valiant_guardian and mail10.
	/// </summary>
	public string Mail9 = string.Empty;
	public string Mail9F = string.Empty;
	public string Mail9I = string.Empty;
	public string Mail9R = string.Empty;
	public string Mail9G = string.Empty;
	public string Mail9S = string.Empty;
	/// <summary>
	/// Slot 10, read by briefing_wipeout, mail11 and mail13, so editing these six strings changes
	/// what all three show.
	/// </summary>
	public string Mail10 = string.Empty;
	public string Mail10F = string.Empty;
	public string Mail10I = string.Empty;
	public string Mail10R = string.Empty;
	public string Mail10G = string.Empty;
	public string Mail10S = string.Empty;
	/// <summary>
	/// Slot 11, read by briefing_lonestar and mail12.
	/// </summary>
	public string Mail11 = string.Empty;
	public string Mail11F = string.Empty;
	public string Mail11I = string.Empty;
	public string Mail11R = string.Empty;
	public string Mail11G = string.Empty;
	public string Mail11S = string.Empty;
	/// <summary>
	/// Slot 12, read by briefing_valiant_striker and mail15. From this slot on, a mailNN method's
	/// number is no longer its slot plus one.
	/// </summary>
	public string Mail12 = string.Empty;
	public string Mail12F = string.Empty;
	public string Mail12I = string.Empty;
	public string Mail12R = string.Empty;
	public string Mail12G = string.Empty;
	public string Mail12S = string.Empty;
	/// <summary>
	/// Slot 13, read by briefing_bastion, mail14 and mail16.
	/// </summary>
	public string Mail13 = string.Empty;
	public string Mail13F = string.Empty;
	public string Mail13I = string.Empty;
	public string Mail13R = string.Empty;
	public string Mail13G = string.Empty;
	public string Mail13S = string.Empty;
	/// <summary>
	/// Slot 14, read by briefing_palace and mail17.
	/// </summary>
	public string Mail14 = string.Empty;
	public string Mail14F = string.Empty;
	public string Mail14I = string.Empty;
	public string Mail14R = string.Empty;
	public string Mail14G = string.Empty;
	public string Mail14S = string.Empty;
	/// <summary>
	/// Slot 15, read by briefing_attack and mail18.
	/// </summary>
	public string Mail15 = string.Empty;
	public string Mail15F = string.Empty;
	public string Mail15I = string.Empty;
	public string Mail15R = string.Empty;
	public string Mail15G = string.Empty;
	public string Mail15S = string.Empty;
	/// <summary>
	/// Slot 16, read by briefing_defend and mail19. briefing_defend reads this slot, while
	/// briefing_attack reads slot 15.
	/// </summary>
	public string Mail16 = string.Empty;
	public string Mail16F = string.Empty;
	public string Mail16I = string.Empty;
	public string Mail16R = string.Empty;
	public string Mail16G = string.Empty;
	public string Mail16S = string.Empty;
	/// <summary>
	/// Slot 17, read by briefing_control and mail21.
	/// </summary>
	public string Mail17 = string.Empty;
	public string Mail17F = string.Empty;
	public string Mail17I = string.Empty;
	public string Mail17R = string.Empty;
	public string Mail17G = string.Empty;
	public string Mail17S = string.Empty;
	/// <summary>
	/// Slot 18, read by briefing_clean_infestation and mail22.
	/// </summary>
	public string Mail18 = string.Empty;
	public string Mail18F = string.Empty;
	public string Mail18I = string.Empty;
	public string Mail18R = string.Empty;
	public string Mail18G = string.Empty;
	public string Mail18S = string.Empty;
	/// <summary>
	/// Slot 19, read by briefing_defend_infestation and mail20.
	/// </summary>
	public string Mail19 = string.Empty;
	public string Mail19F = string.Empty;
	public string Mail19I = string.Empty;
	public string Mail19R = string.Empty;
	public string Mail19G = string.Empty;
	public string Mail19S = string.Empty;
	public string Mail20 = string.Empty;
	public string Mail20F = string.Empty;
	public string Mail20I = string.Empty;
	public string Mail20R = string.Empty;
	public string Mail20G = string.Empty;
	public string Mail20S = string.Empty;
	/// <summary>
	/// Cache of the mainHangar component found on the MainCamera-tagged object. Every method
	/// overwrites it before reading LANG, so a value assigned in the Inspector or left from an
	/// earlier call is never the one used.
	/// </summary>
	public mainHangar lingua;

	//Briefing

	
	public virtual void briefing_incision ()
	{
		
		// briefing_incision shows slot 0 as a briefing. Like every method here, it first resolves
		// the language holder and then walks the LANG chain. Unlike the other briefing methods,
		// its height depends on the language. Example: LANG 4 sends setAltura 300 and then Mail0G,
		// while LANG 0 sends 400 and then Mail0.
		GameObject go = GameObject.FindWithTag("MainCamera");
		// GetComponent(typeof(mainHangar)) plus a cast is the untyped form of
		// GetComponent<mainHangar>(). The result replaces whatever lingua held, so LANG is always
		// read from the object that carries the MainCamera tag at call time.
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		// The nested if/else ladder maps LANG to a field suffix: 0 is bare, 1 is F, 2 is I, 3 is
		// R, 4 is G, 5 is S. Any other value, negative or above 5, fails every test, and the
		// method returns without sending either message.
		if(this.lingua.LANG == 0)
		{

			
			// The height is sent before the text in each branch. SendMessage calls the receiver
			// immediately, so setAltura has already run on painelScroll before goText reaches
			// caixaTexto.
			this.painelScroll.SendMessage("setAltura", 400);
			this.caixaTexto.SendMessage("goText", this.Mail0);

		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				
				this.painelScroll.SendMessage("setAltura", 400);
				this.caixaTexto.SendMessage("goText", this.Mail0F);

			}
			else
			{
				if(this.lingua.LANG == 2)
				{

					
					this.painelScroll.SendMessage("setAltura", 400);
					this.caixaTexto.SendMessage("goText", this.Mail0I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{
						
						
						this.painelScroll.SendMessage("setAltura", 400);
						this.caixaTexto.SendMessage("goText", this.Mail0R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{
							
							
							// LANG 4 is the only branch of this method that sends 300; the five
							// others send 400. Adding a language here means adding one more
							// else-if with its own height and field.
							this.painelScroll.SendMessage("setAltura", 300);
							this.caixaTexto.SendMessage("goText", this.Mail0G);
							
						}
						else
						{
				 			// The last test has no else, which is where an out-of-range LANG ends
				 			// up doing nothing.
				 			if(this.lingua.LANG == 5)
							{
								
								
								this.painelScroll.SendMessage("setAltura", 400);
								this.caixaTexto.SendMessage("goText", this.Mail0S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Slot 1 briefing, using the same ladder as briefing_incision but with height 400 for every
	/// LANG. For instance, LANG 5 sends 400 and then Mail1S. Height and text sit inside each
	/// branch, so nothing is sent for an unknown LANG.
	/// </summary>
	public virtual void briefing_winter_rescue ()
	{
		
		// A fresh FindWithTag runs on each call. The object found must carry a mainHangar
		// component for the LANG reads below to work.
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		// No code in this method changes LANG between the tests, so at most one branch runs.
		if(this.lingua.LANG == 0)
		{
			
			
			this.painelScroll.SendMessage("setAltura", 400);
			this.caixaTexto.SendMessage("goText", this.Mail1);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				
				this.painelScroll.SendMessage("setAltura", 400);
				this.caixaTexto.SendMessage("goText", this.Mail1F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{

					
					this.painelScroll.SendMessage("setAltura", 400);
					this.caixaTexto.SendMessage("goText", this.Mail1I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						
						this.painelScroll.SendMessage("setAltura", 400);
						this.caixaTexto.SendMessage("goText", this.Mail1R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							
							this.painelScroll.SendMessage("setAltura", 400);
							this.caixaTexto.SendMessage("goText", this.Mail1G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								
								// LANG 5 is the final test. A seventh language would need a new
								// else-if here and a new field in every slot.
								this.painelScroll.SendMessage("setAltura", 400);
								this.caixaTexto.SendMessage("goText", this.Mail1S);
								
							}
						}
					}
				}
			} 
		}
		
	}
	
	/// <summary>
	/// Slot 2 briefing at height 400 in every branch. LANG 2, for example, sends 400 and then
	/// Mail2I.
	/// </summary>
	public virtual void briefing_desert_fire ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		if(this.lingua.LANG == 0)
		{
			
			
			this.painelScroll.SendMessage("setAltura", 400);
			this.caixaTexto.SendMessage("goText", this.Mail2);
			
		}
		else
		{
			// Each nested else holds the next test, which gives the same first-match behaviour as
			// a switch on LANG.
			if(this.lingua.LANG == 1)
			{

				
				this.painelScroll.SendMessage("setAltura", 400);
				this.caixaTexto.SendMessage("goText", this.Mail2F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{

					
					this.painelScroll.SendMessage("setAltura", 400);
					this.caixaTexto.SendMessage("goText", this.Mail2I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						
						this.painelScroll.SendMessage("setAltura", 400);
						this.caixaTexto.SendMessage("goText", this.Mail2R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							
							this.painelScroll.SendMessage("setAltura", 400);
							this.caixaTexto.SendMessage("goText", this.Mail2G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								
								this.painelScroll.SendMessage("setAltura", 400);
								this.caixaTexto.SendMessage("goText", this.Mail2S);
								
							}
						}
					}
				}
			} 
		}
		
	}
	
	/// <summary>
	/// Slot 3 briefing. All six branches use height 300, a value shared only with the LANG 4 branch
	/// of briefing_incision among the briefing methods.
	/// </summary>
	public virtual void briefing_assassination ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		if(this.lingua.LANG == 0)
		{
			
			
			// Height and text stay paired in each branch, so changing the height for one language
			// means editing only that branch.
			this.painelScroll.SendMessage("setAltura", 300);
			this.caixaTexto.SendMessage("goText", this.Mail3);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{
				
				
				this.painelScroll.SendMessage("setAltura", 300);
				this.caixaTexto.SendMessage("goText", this.Mail3F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{

					
					this.painelScroll.SendMessage("setAltura", 300);
					this.caixaTexto.SendMessage("goText", this.Mail3I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{
						
						
						this.painelScroll.SendMessage("setAltura", 300);
						this.caixaTexto.SendMessage("goText", this.Mail3R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{
							
							
							this.painelScroll.SendMessage("setAltura", 300);
							this.caixaTexto.SendMessage("goText", this.Mail3G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{
								
								
								this.painelScroll.SendMessage("setAltura", 300);
								this.caixaTexto.SendMessage("goText", this.Mail3S);
								
							}
						}
					}
				}
			} 
		}
		
	}
	
	/// <summary>
	/// Slot 4 briefing at height 500 for every LANG. LANG 1 sends 500 and then Mail4F.
	/// </summary>
	public virtual void briefing_bear_claw ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		if(this.lingua.LANG == 0)
		{
			
			
			// The 500 height matches briefing_night_slash; only the text sent depends on LANG.
			this.painelScroll.SendMessage("setAltura", 500);
			this.caixaTexto.SendMessage("goText", this.Mail4);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{
				
				
				this.painelScroll.SendMessage("setAltura", 500);
				this.caixaTexto.SendMessage("goText", this.Mail4F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{

					
					this.painelScroll.SendMessage("setAltura", 500);
					this.caixaTexto.SendMessage("goText", this.Mail4I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						
						this.painelScroll.SendMessage("setAltura", 500);
						this.caixaTexto.SendMessage("goText", this.Mail4R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							
							this.painelScroll.SendMessage("setAltura", 500);
							this.caixaTexto.SendMessage("goText", this.Mail4G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								
								this.painelScroll.SendMessage("setAltura", 500);
								this.caixaTexto.SendMessage("goText", this.Mail4S);
								
							}
						}
					}
				}
			} 
		}
		
	}
	
	/// <summary>
	/// Slot 5 briefing at height 450 for every LANG. LANG 3 sends 450 and then Mail5R.
	/// </summary>
	public virtual void briefing_black_moon ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		if(this.lingua.LANG == 0)
		{
			
			
			// 450 is sent by this briefing only.
			this.painelScroll.SendMessage("setAltura", 450);
			this.caixaTexto.SendMessage("goText", this.Mail5);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				
				this.painelScroll.SendMessage("setAltura", 450);
				this.caixaTexto.SendMessage("goText", this.Mail5F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{

					
					this.painelScroll.SendMessage("setAltura", 450);
					this.caixaTexto.SendMessage("goText", this.Mail5I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						
						this.painelScroll.SendMessage("setAltura", 450);
						this.caixaTexto.SendMessage("goText", this.Mail5R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							
							this.painelScroll.SendMessage("setAltura", 450);
							this.caixaTexto.SendMessage("goText", this.Mail5G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{
								
								
								this.painelScroll.SendMessage("setAltura", 450);
								this.caixaTexto.SendMessage("goText", this.Mail5S);
								
							}
						}
					}
				}
			} 
		}
		
	}
	
	/// <summary>
	/// Slot 6 briefing at height 700 for every LANG, the same height as briefing_swarm.
	/// </summary>
	public virtual void briefing_sucubus ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		if(this.lingua.LANG == 0)
		{
			
			
			// Among the briefings, only briefing_wipeout's 710 is larger than this 700.
			this.painelScroll.SendMessage("setAltura", 700);
			this.caixaTexto.SendMessage("goText", this.Mail6);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				
				this.painelScroll.SendMessage("setAltura", 700);
				this.caixaTexto.SendMessage("goText", this.Mail6F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{

					
					this.painelScroll.SendMessage("setAltura", 700);
					this.caixaTexto.SendMessage("goText", this.Mail6I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						
						this.painelScroll.SendMessage("setAltura", 700);
						this.caixaTexto.SendMessage("goText", this.Mail6R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							
							this.painelScroll.SendMessage("setAltura", 700);
							this.caixaTexto.SendMessage("goText", this.Mail6G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								
								this.painelScroll.SendMessage("setAltura", 700);
								this.caixaTexto.SendMessage("goText", this.Mail6S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Slot 7 briefing at height 700. LANG 0 sends 700 and then Mail7.
	/// </summary>
	public virtual void briefing_swarm ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		if(this.lingua.LANG == 0)
		{

			
			this.painelScroll.SendMessage("setAltura", 700);
			this.caixaTexto.SendMessage("goText", this.Mail7);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{
		
				
				this.painelScroll.SendMessage("setAltura", 700);
				this.caixaTexto.SendMessage("goText", this.Mail7F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
		
					
					this.painelScroll.SendMessage("setAltura", 700);
					this.caixaTexto.SendMessage("goText", this.Mail7I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						
						this.painelScroll.SendMessage("setAltura", 700);
						this.caixaTexto.SendMessage("goText", this.Mail7R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							
							this.painelScroll.SendMessage("setAltura", 700);
							this.caixaTexto.SendMessage("goText", this.Mail7G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								
								this.painelScroll.SendMessage("setAltura", 700);
								this.caixaTexto.SendMessage("goText", this.Mail7S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Slot 8 briefing at height 500. LANG 4 sends 500 and then Mail8G.
	/// </summary>
	public virtual void briefing_night_slash ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		// The lookup and the ladder are repeated in each method, so a change to the language
		// mapping has to be made in every one of them.
		if(this.lingua.LANG == 0)
		{

			
			this.painelScroll.SendMessage("setAltura", 500);
			this.caixaTexto.SendMessage("goText", this.Mail8);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				
				this.painelScroll.SendMessage("setAltura", 500);
				this.caixaTexto.SendMessage("goText", this.Mail8F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{

					
					this.painelScroll.SendMessage("setAltura", 500);
					this.caixaTexto.SendMessage("goText", this.Mail8I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{
						
						
						this.painelScroll.SendMessage("setAltura", 500);
						this.caixaTexto.SendMessage("goText", this.Mail8R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							
							this.painelScroll.SendMessage("setAltura", 500);
							this.caixaTexto.SendMessage("goText", this.Mail8G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								
								this.painelScroll.SendMessage("setAltura", 500);
								this.caixaTexto.SendMessage("goText", this.Mail8S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Slot 9 briefing at height 600. LANG 5 sends 600 and then Mail9S.
	/// </summary>
	public virtual void briefing_valiant_guardian ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		if(this.lingua.LANG == 0)
		{

			
			// This 600 equals the height that briefing_defend and the methods after it send before
			// their ladders.
			this.painelScroll.SendMessage("setAltura", 600);
			this.caixaTexto.SendMessage("goText", this.Mail9);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				
				this.painelScroll.SendMessage("setAltura", 600);
				this.caixaTexto.SendMessage("goText", this.Mail9F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{

					
					this.painelScroll.SendMessage("setAltura", 600);
					this.caixaTexto.SendMessage("goText", this.Mail9I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						
						this.painelScroll.SendMessage("setAltura", 600);
						this.caixaTexto.SendMessage("goText", this.Mail9R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							
							this.painelScroll.SendMessage("setAltura", 600);
							this.caixaTexto.SendMessage("goText", this.Mail9G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								
								this.painelScroll.SendMessage("setAltura", 600);
								this.caixaTexto.SendMessage("goText", this.Mail9S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Slot 10 briefing at height 710, the largest height any briefing method sends. LANG 2 sends
	/// 710 and then Mail10I.
	/// </summary>
	public virtual void briefing_wipeout ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		if(this.lingua.LANG == 0)
		{

			
			// 710 is sent in all six branches of this method.
			this.painelScroll.SendMessage("setAltura", 710);
			this.caixaTexto.SendMessage("goText", this.Mail10);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{
		
				
				this.painelScroll.SendMessage("setAltura", 710);
				this.caixaTexto.SendMessage("goText", this.Mail10F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
		
					
					this.painelScroll.SendMessage("setAltura", 710);
					this.caixaTexto.SendMessage("goText", this.Mail10I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						
						this.painelScroll.SendMessage("setAltura", 710);
						this.caixaTexto.SendMessage("goText", this.Mail10R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							
							this.painelScroll.SendMessage("setAltura", 710);
							this.caixaTexto.SendMessage("goText", this.Mail10G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								
								this.painelScroll.SendMessage("setAltura", 710);
								this.caixaTexto.SendMessage("goText", this.Mail10S);
								
							}
						}
					}
				}
			} 
		}
		
	}
	
	/// <summary>
	/// Slot 11 briefing at height 400. LANG 1 sends 400 and then Mail11F.
	/// </summary>
	public virtual void briefing_lonestar ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		if(this.lingua.LANG == 0)
		{

			
			this.painelScroll.SendMessage("setAltura", 400);
			this.caixaTexto.SendMessage("goText", this.Mail11);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				
				this.painelScroll.SendMessage("setAltura", 400);
				this.caixaTexto.SendMessage("goText", this.Mail11F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{

					
					this.painelScroll.SendMessage("setAltura", 400);
					this.caixaTexto.SendMessage("goText", this.Mail11I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{
						
						
						this.painelScroll.SendMessage("setAltura", 400);
						this.caixaTexto.SendMessage("goText", this.Mail11R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							
							this.painelScroll.SendMessage("setAltura", 400);
							this.caixaTexto.SendMessage("goText", this.Mail11G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								
								this.painelScroll.SendMessage("setAltura", 400);
								this.caixaTexto.SendMessage("goText", this.Mail11S);
								
							}
						}
					}
				}
			} 
		}
		
	}
	
	/// <summary>
	/// Slot 12 briefing at height 460 for every LANG. briefing_bastion and briefing_palace use the
	/// same height.
	/// </summary>
	public virtual void briefing_valiant_striker ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		if(this.lingua.LANG == 0)
		{

			
			this.painelScroll.SendMessage("setAltura", 460);
			this.caixaTexto.SendMessage("goText", this.Mail12);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				
				this.painelScroll.SendMessage("setAltura", 460);
				this.caixaTexto.SendMessage("goText", this.Mail12F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{

					
					this.painelScroll.SendMessage("setAltura", 460);
					this.caixaTexto.SendMessage("goText", this.Mail12I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{
						
						
						this.painelScroll.SendMessage("setAltura", 460);
						this.caixaTexto.SendMessage("goText", this.Mail12R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							
							this.painelScroll.SendMessage("setAltura", 460);
							this.caixaTexto.SendMessage("goText", this.Mail12G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								
								this.painelScroll.SendMessage("setAltura", 460);
								this.caixaTexto.SendMessage("goText", this.Mail12S);
								
							}
						}
					}
				}
			} 
		}
		
	}
	
	/// <summary>
	/// Slot 13 briefing at height 460. LANG 3 sends 460 and then Mail13R.
	/// </summary>
	public virtual void briefing_bastion ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		if(this.lingua.LANG == 0)
		{

			
			this.painelScroll.SendMessage("setAltura", 460);
			this.caixaTexto.SendMessage("goText", this.Mail13);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				
				this.painelScroll.SendMessage("setAltura", 460);
				this.caixaTexto.SendMessage("goText", this.Mail13F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{

					
					this.painelScroll.SendMessage("setAltura", 460);
					this.caixaTexto.SendMessage("goText", this.Mail13I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						
						this.painelScroll.SendMessage("setAltura", 460);
						this.caixaTexto.SendMessage("goText", this.Mail13R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							
							this.painelScroll.SendMessage("setAltura", 460);
							this.caixaTexto.SendMessage("goText", this.Mail13G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								
								this.painelScroll.SendMessage("setAltura", 460);
								this.caixaTexto.SendMessage("goText", this.Mail13S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Slot 14 briefing at height 460. This is the last of the methods that send the height inside
	/// each language branch.
	/// </summary>
	public virtual void briefing_palace ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		if(this.lingua.LANG == 0)
		{

			
			this.painelScroll.SendMessage("setAltura", 460);
			this.caixaTexto.SendMessage("goText", this.Mail14);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				
				this.painelScroll.SendMessage("setAltura", 460);
				this.caixaTexto.SendMessage("goText", this.Mail14F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{

					
					this.painelScroll.SendMessage("setAltura", 460);
					this.caixaTexto.SendMessage("goText", this.Mail14I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						
						this.painelScroll.SendMessage("setAltura", 460);
						this.caixaTexto.SendMessage("goText", this.Mail14R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							
							this.painelScroll.SendMessage("setAltura", 460);
							this.caixaTexto.SendMessage("goText", this.Mail14G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{
								
								
								this.painelScroll.SendMessage("setAltura", 460);
								this.caixaTexto.SendMessage("goText", this.Mail14S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	//missões de reforço

	public virtual void briefing_defend ()
	{
		
		// briefing_defend shows slot 16 and differs from the methods above in two ways. The height
		// is sent once, before the ladder, and the text box is switched off and on again after the
		// text. Example: LANG 1 sends setAltura 600, then goText with Mail16F, then deactivates
		// and reactivates caixaTexto.
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;

		// This is sent before the language test, so the panel takes height 600 even when LANG is
		// outside 0 to 5 and no goText follows.
		this.painelScroll.SendMessage("setAltura", 600);
		// From here on only goText depends on LANG. The branch order and suffixes match the rest
		// of the class.
		if(this.lingua.LANG == 0)
		{

			this.caixaTexto.SendMessage("goText", this.Mail16);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{
				
				this.caixaTexto.SendMessage("goText", this.Mail16F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
					
					this.caixaTexto.SendMessage("goText", this.Mail16I);

				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail16R);

					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail16G);

						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail16S);

							}
						}
					}
				}
			} 
		}
		// Setting active to false and then true deactivates and reactivates the text box within
		// the same call. When the object sits in an active hierarchy, this runs OnDisable and then
		// OnEnable on its enabled components after goText has delivered the new string. It happens
		// for every LANG, including values that sent no text.
		this.caixaTexto.active = false;
		this.caixaTexto.active = true;

	}

	/// <summary>
	/// Reads slot 15, while briefing_defend above it reads slot 16. Height 600 is sent before the
	/// ladder, as in briefing_defend, but there is no active toggle afterwards.
	/// </summary>
	public virtual void briefing_attack ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		// This is unconditional, so an unknown LANG still resizes the panel while sending no text.
		this.painelScroll.SendMessage("setAltura", 600);
		if(this.lingua.LANG == 0)
		{

			this.caixaTexto.SendMessage("goText", this.Mail15);

		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				this.caixaTexto.SendMessage("goText", this.Mail15F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail15I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail15R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail15G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail15S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Slot 17 briefing, with 600 sent before the ladder. LANG 4 sends 600 and then Mail17G.
	/// </summary>
	public virtual void briefing_control ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		this.painelScroll.SendMessage("setAltura", 600);
		if(this.lingua.LANG == 0)
		{
	
			this.caixaTexto.SendMessage("goText", this.Mail17);
		
		}
		else
		{
			if(this.lingua.LANG == 1)
			{
	
				this.caixaTexto.SendMessage("goText", this.Mail17F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail17I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail17R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail17G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail17S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Slot 18 briefing, with 600 sent before the ladder. LANG 0 sends 600 and then Mail18.
	/// </summary>
	public virtual void briefing_clean_infestation ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		this.painelScroll.SendMessage("setAltura", 600);
		if(this.lingua.LANG == 0)
		{
	
			this.caixaTexto.SendMessage("goText", this.Mail18);
		
		}
		else
		{
			if(this.lingua.LANG == 1)
			{
	
				this.caixaTexto.SendMessage("goText", this.Mail18F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail18I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail18R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail18G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{
								

								this.caixaTexto.SendMessage("goText", this.Mail18S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Slot 19 briefing, with 600 sent before the ladder. LANG 5 sends 600 and then Mail19S.
	/// </summary>
	public virtual void briefing_defend_infestation ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		// The height is shared by all LANG values, so briefing_attack, briefing_control,
		// briefing_clean_infestation and this method differ only in which slot they read.
		this.painelScroll.SendMessage("setAltura", 600);
		if(this.lingua.LANG == 0)
		{
	
			this.caixaTexto.SendMessage("goText", this.Mail19);
		
		}
		else
		{
			if(this.lingua.LANG == 1)
			{
	
				this.caixaTexto.SendMessage("goText", this.Mail19F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail19I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail19R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail19G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail19S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Opens slot 0 as a mail. It sets the panel height, scrolls the panel to the top, and then
	/// sends the text for the current LANG. Every mailNN method uses this order and sends height
	/// and scroll before the language test. Here the height is 270, so LANG 3 gives setAltura 270,
	/// then ScrollToTop, then Mail0R.
	/// </summary>
	public virtual void mail01 ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		// briefing_incision sends 400 or 300 for this same slot. The mail view has its own
		// heights, so the two views of one slot are sized independently.
		this.painelScroll.SendMessage("setAltura", 270);
		// ScrollToTop follows setAltura. Because SendMessage is synchronous, the panel has already
		// handled its new height when the scroll reset arrives. Neither message depends on LANG.
		this.painelScroll.SendMessage("ScrollToTop");

		// From here the ladder matches the briefing methods but sends only goText.
		if(this.lingua.LANG == 0)
		{

			this.caixaTexto.SendMessage("goText", this.Mail0);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				this.caixaTexto.SendMessage("goText", this.Mail0F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail0I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail0R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail0G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail0S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Slot 1 as a mail at height 900, with the scroll reset. LANG 2 gives 900, then ScrollToTop,
	/// then Mail1I.
	/// </summary>
	public virtual void mail02 ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		// 900 is the tallest height in this class. briefing_winter_rescue shows the same slot at
		// 400.
		this.painelScroll.SendMessage("setAltura", 900);
		this.painelScroll.SendMessage("ScrollToTop");

		if(this.lingua.LANG == 0)
		{

			// These are the same slot 1 strings that briefing_winter_rescue sends, so editing one
			// field changes both views.
			this.caixaTexto.SendMessage("goText", this.Mail1);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				this.caixaTexto.SendMessage("goText", this.Mail1F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail1I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail1R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail1G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail1S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Slot 2 as a mail at height 900. LANG 0 gives 900, then ScrollToTop, then Mail2.
	/// </summary>
	public virtual void mail03 ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		this.painelScroll.SendMessage("setAltura", 900);
		this.painelScroll.SendMessage("ScrollToTop");

		if(this.lingua.LANG == 0)
		{

			this.caixaTexto.SendMessage("goText", this.Mail2);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				this.caixaTexto.SendMessage("goText", this.Mail2F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail2I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail2R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail2G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail2S);
								
							}
						}
					}
				}
			} 
		}
		
	}
	
	/// <summary>
	/// Slot 3 as a mail at height 900. briefing_assassination shows this slot at 300.
	/// </summary>
	public virtual void mail04 ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		this.painelScroll.SendMessage("setAltura", 900);
		this.painelScroll.SendMessage("ScrollToTop");
		// The ladder starts straight after the scroll reset. No field other than lingua is
		// written.
		if(this.lingua.LANG == 0)
		{

			this.caixaTexto.SendMessage("goText", this.Mail3);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{
				
				this.caixaTexto.SendMessage("goText", this.Mail3F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail3I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail3R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail3G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail3S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Slot 4 as a mail at height 900. LANG 5 gives 900, then ScrollToTop, then Mail4S.
	/// </summary>
	public virtual void mail05 ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		this.painelScroll.SendMessage("setAltura", 900);
		this.painelScroll.SendMessage("ScrollToTop");

		if(this.lingua.LANG == 0)
		{

			this.caixaTexto.SendMessage("goText", this.Mail4);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				this.caixaTexto.SendMessage("goText", this.Mail4F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail4I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail4R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail4G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail4S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Slot 5 as a mail at height 500. LANG 1 gives 500, then ScrollToTop, then Mail5F.
	/// </summary>
	public virtual void mail06 ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		this.painelScroll.SendMessage("setAltura", 500);
		this.painelScroll.SendMessage("ScrollToTop");

		if(this.lingua.LANG == 0)
		{

			this.caixaTexto.SendMessage("goText", this.Mail5);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				this.caixaTexto.SendMessage("goText", this.Mail5F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail5I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail5R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail5G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail5S);
								
							}
						}
					}
				}
			} 
		}
		
	}
	
	/// <summary>
	/// Slot 6 as a mail at height 170, the smallest height sent anywhere in this class and shared
	/// only with mail14.
	/// </summary>
	public virtual void mail07 ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		this.painelScroll.SendMessage("setAltura", 170);
		this.painelScroll.SendMessage("ScrollToTop");

		if(this.lingua.LANG == 0)
		{

			// Mail6 is the text that briefing_sucubus shows at height 700; here it goes to a panel
			// set to 170.
			this.caixaTexto.SendMessage("goText", this.Mail6);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				this.caixaTexto.SendMessage("goText", this.Mail6F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail6I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail6R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail6G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail6S);
								
							}
						}
					}
				}
			} 
		}
		
	}
	
	/// <summary>
	/// Slot 7 as a mail at height 900. LANG 4 gives 900, then ScrollToTop, then Mail7G.
	/// </summary>
	public virtual void mail08 ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		this.painelScroll.SendMessage("setAltura", 900);
		this.painelScroll.SendMessage("ScrollToTop");

		if(this.lingua.LANG == 0)
		{

			this.caixaTexto.SendMessage("goText", this.Mail7);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				this.caixaTexto.SendMessage("goText", this.Mail7F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail7I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail7R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail7G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail7S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Slot 8 as a mail at height 500. LANG 3 gives 500, then ScrollToTop, then Mail8R.
	/// </summary>
	public virtual void mail09 ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		this.painelScroll.SendMessage("setAltura", 500);
		this.painelScroll.SendMessage("ScrollToTop");

		if(this.lingua.LANG == 0)
		{

			this.caixaTexto.SendMessage("goText", this.Mail8);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				this.caixaTexto.SendMessage("goText", this.Mail8F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail8I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail8R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail8G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail8S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Slot 9 as a mail at height 500. LANG 0 gives 500, then ScrollToTop, then Mail9.
	/// </summary>
	public virtual void mail10 ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		this.painelScroll.SendMessage("setAltura", 500);
		this.painelScroll.SendMessage("ScrollToTop");
		if(this.lingua.LANG == 0)
		{

			this.caixaTexto.SendMessage("goText", this.Mail9);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				this.caixaTexto.SendMessage("goText", this.Mail9F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail9I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail9R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail9G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail9S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Slot 10 as a mail at height 900. mail13 below sends the same height and the same slot, so
	/// the two produce identical messages.
	/// </summary>
	public virtual void mail11 ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		this.painelScroll.SendMessage("setAltura", 900);
		this.painelScroll.SendMessage("ScrollToTop");

		if(this.lingua.LANG == 0)
		{

			this.caixaTexto.SendMessage("goText", this.Mail10);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				this.caixaTexto.SendMessage("goText", this.Mail10F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail10I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail10R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail10G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail10S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Slot 11 as a mail at height 500. This is the last method in the group whose number is its
	/// slot plus one. LANG 2 gives 500, then ScrollToTop, then Mail11I.
	/// </summary>
	public virtual void mail12 ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		this.painelScroll.SendMessage("setAltura", 500);
		this.painelScroll.SendMessage("ScrollToTop");
		if(this.lingua.LANG == 0)
		{

			this.caixaTexto.SendMessage("goText", this.Mail11);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				this.caixaTexto.SendMessage("goText", this.Mail11F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail11I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail11R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail11G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail11S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Reads slot 10 at height 900, the same slot and height as mail11. A change to the Mail10
	/// fields therefore shows in both of them, as well as in briefing_wipeout.
	/// </summary>
	public virtual void mail13 ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		this.painelScroll.SendMessage("setAltura", 900);
		this.painelScroll.SendMessage("ScrollToTop");

		if(this.lingua.LANG == 0)
		{

			this.caixaTexto.SendMessage("goText", this.Mail10);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				this.caixaTexto.SendMessage("goText", this.Mail10F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail10I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail10R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail10G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail10S);
								
							}
						}
					}
				}
			} 
		}
		
	}
	
	/// <summary>
	/// Reads slot 13 at height 170. mail16 reads the same slot at 900, so the two differ only in
	/// panel height.
	/// </summary>
	public virtual void mail14 ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		this.painelScroll.SendMessage("setAltura", 170);
		this.painelScroll.SendMessage("ScrollToTop");

		if(this.lingua.LANG == 0)
		{

			this.caixaTexto.SendMessage("goText", this.Mail13);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				this.caixaTexto.SendMessage("goText", this.Mail13F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail13I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail13R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail13G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail13S);
								
							}
						}
					}
				}
			} 
		}
		
	}
	
	/// <summary>
	/// Reads slot 12 at height 500. LANG 0 gives 500, then ScrollToTop, then Mail12.
	/// </summary>
	public virtual void mail15 ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		this.painelScroll.SendMessage("setAltura", 500);
		this.painelScroll.SendMessage("ScrollToTop");

		if(this.lingua.LANG == 0)
		{

			this.caixaTexto.SendMessage("goText", this.Mail12);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				this.caixaTexto.SendMessage("goText", this.Mail12F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail12I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail12R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail12G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail12S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Reads slot 13 at height 900. LANG 1 gives 900, then ScrollToTop, then Mail13F.
	/// </summary>
	public virtual void mail16 ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		this.painelScroll.SendMessage("setAltura", 900);
		this.painelScroll.SendMessage("ScrollToTop");
		if(this.lingua.LANG == 0)
		{

			this.caixaTexto.SendMessage("goText", this.Mail13);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				this.caixaTexto.SendMessage("goText", this.Mail13F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail13I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail13R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail13G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail13S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Reads slot 14 at height 500. LANG 4 gives 500, then ScrollToTop, then Mail14G.
	/// </summary>
	public virtual void mail17 ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		this.painelScroll.SendMessage("setAltura", 500);
		this.painelScroll.SendMessage("ScrollToTop");
		if(this.lingua.LANG == 0)
		{

			this.caixaTexto.SendMessage("goText", this.Mail14);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				this.caixaTexto.SendMessage("goText", this.Mail14F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail14I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail14R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail14G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail14S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Reads slot 15 at height 900; briefing_attack shows the same text at 600.
	/// </summary>
	public virtual void mail18 ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		this.painelScroll.SendMessage("setAltura", 900);
		this.painelScroll.SendMessage("ScrollToTop");

		if(this.lingua.LANG == 0)
		{

			this.caixaTexto.SendMessage("goText", this.Mail15);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				this.caixaTexto.SendMessage("goText", this.Mail15F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail15I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail15R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail15G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail15S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Reads slot 16 at height 400; briefing_defend shows the same text at 600. Unlike
	/// briefing_defend, this method does not toggle caixaTexto's active flag.
	/// </summary>
	public virtual void mail19 ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		this.painelScroll.SendMessage("setAltura", 400);
		this.painelScroll.SendMessage("ScrollToTop");

		if(this.lingua.LANG == 0)
		{

			this.caixaTexto.SendMessage("goText", this.Mail16);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				this.caixaTexto.SendMessage("goText", this.Mail16F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail16I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail16R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail16G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail16S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Reads slot 19 at height 400, out of order with its neighbours, since mail21 and mail22 read
	/// slots 17 and 18. LANG 3 gives 400, then ScrollToTop, then Mail19R.
	/// </summary>
	public virtual void mail20 ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		this.painelScroll.SendMessage("setAltura", 400);
		this.painelScroll.SendMessage("ScrollToTop");
		if(this.lingua.LANG == 0)
		{

			this.caixaTexto.SendMessage("goText", this.Mail19);
			
		}
		else
		{
			if(this.lingua.LANG == 1)
			{

				this.caixaTexto.SendMessage("goText", this.Mail19F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail19I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail19R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail19G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail19S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Reads slot 17 at height 400. LANG 5 gives 400, then ScrollToTop, then Mail17S.
	/// </summary>
	public virtual void mail21 ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		this.painelScroll.SendMessage("setAltura", 400);
		this.painelScroll.SendMessage("ScrollToTop");

		if(this.lingua.LANG == 0)
		{
	
			this.caixaTexto.SendMessage("goText", this.Mail17);
		
		}
		else
		{
			if(this.lingua.LANG == 1)
			{
	
				this.caixaTexto.SendMessage("goText", this.Mail17F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail17I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail17R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail17G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail17S);
								
							}
						}
					}
				}
			} 
		}
		
	}

	/// <summary>
	/// Reads slot 18 at height 400; briefing_clean_infestation shows the same text at 600. LANG 2
	/// gives 400, then ScrollToTop, then Mail18I.
	/// </summary>
	public virtual void mail22 ()
	{
		
		GameObject go = GameObject.FindWithTag("MainCamera");
		this.lingua = (mainHangar)go.GetComponent( typeof(mainHangar) ) ;
		this.painelScroll.SendMessage("setAltura", 400);
		this.painelScroll.SendMessage("ScrollToTop");
		// As in every method, an unknown LANG leaves this ladder without sending goText, after the
		// height and scroll messages have already gone out.
		if(this.lingua.LANG == 0)
		{
	
			this.caixaTexto.SendMessage("goText", this.Mail18);
		
		}
		else
		{
			if(this.lingua.LANG == 1)
			{
	
				this.caixaTexto.SendMessage("goText", this.Mail18F);
				
			}
			else
			{
				if(this.lingua.LANG == 2)
				{
	
					this.caixaTexto.SendMessage("goText", this.Mail18I);
					
				}
				else
				{
				 	if(this.lingua.LANG == 3)
					{

						this.caixaTexto.SendMessage("goText", this.Mail18R);
						
					}
					else
					{
				 		if(this.lingua.LANG == 4)
						{

							this.caixaTexto.SendMessage("goText", this.Mail18G);
							
						}
						else
						{
				 			if(this.lingua.LANG == 5)
							{

								this.caixaTexto.SendMessage("goText", this.Mail18S);
								
							}
						}
					}
				}
			} 
		}
		
	}
}
