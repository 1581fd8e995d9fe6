/*
 * Part of the main in-game controller: it routes sound cues, looks up portrait textures by numeric
 * ID, switches the pause-menu windows, leaves a match (restart, hangar, main menu), sets the
 * immediate-mode GUI tint, raises on-screen alerts and sets field defaults. Most methods here are
 * short state setters or Unity message forwards. The alert methods share one pending message
 * through Message and Message_code, and Message == 0 acts as the free-slot test for most of them.
 * RestartGame, Remove_Drop_Add_Cruiser and Load_Hangar all depend on an object tagged
 * "Platoon_Load" that carries Dropship_Cargo and SquadsOnCruiser components. Time.timeScale is set
 * here by ResumeGame and reset to 1 before each scene change that goes to the hangar or the menu.
 */
using System;
using UnityEngine;

public partial class mainFrame : MonoBehaviour
{
	/// <summary>
	/// Stores the minimap X value. The four UpdateMini_ methods each overwrite one field as given,
	/// with no clamping or checking against the other three.
	/// </summary>
	public virtual void  UpdateMini_X (int  p)
	{
		minimapX = p;
	}
	
	public virtual void  UpdateMini_Y (int  p)
	{
		minimapY = p;
	}
	
	public virtual void  UpdateMini_W (int  p)
	{
		minimapW = p;
	}
	
	public virtual void  UpdateMini_H (int  p)
	{
		minimapH = p;
	}
	
	public virtual void  Selected_Item (string texto)
	{
	}
	
	/// <summary>
	/// Both dropship cues play their clip through Play_SFX_Messages, so they are heard on the voice
	/// channel rather than at a world position.
	/// </summary>
	public virtual void  Dropship_Arrives ()
	{
		Play_SFX_Messages(dropship_sfx_arrives);
	}
	
	public virtual void  Dropship_CargoDeployed ()
	{
		Play_SFX_Messages(dropship_sfx_cargo_deployed);
	}
	
	/// <summary>
	/// Hands the clip to whatever "PlaySFX" receivers exist on voiceAudio's GameObject. SendMessage
	/// calls every MonoBehaviour on that object with a method of that name.
	/// </summary>
	public virtual void  Play_SFX_Messages (AudioClip osom)
	{
		voiceAudio.SendMessage("PlaySFX" , osom);
	}
	
	/// <summary>
	/// Plays one of ten scream clips at a world position, using a temporary one-shot AudioSource at
	/// full volume.
	/// </summary>
	public virtual void  PlayScream (Vector3 posicao)
	{
		// The integer overload of Random.Range excludes its upper bound, so this yields 0..139.
		// Values 0..89 fall into nine bands of ten (scream1..scream9, about 7% each), and 90..139
		// all go to scream10 (50 of 140, about 36%). For example, 47 plays scream5.
		int random_num = UnityEngine.Random.Range(0, 140);
		if (random_num < 10)
		{
			AudioSource.PlayClipAtPoint(scream1, posicao, 1.0f);
		}
		else if (random_num >= 10 && random_num < 20)
		{
			AudioSource.PlayClipAtPoint(scream2, posicao, 1.0f);
		}
		else if (random_num >= 20 && random_num < 30)
		{
			AudioSource.PlayClipAtPoint(scream3, posicao, 1.0f);
		}
		else if (random_num >= 30 && random_num < 40)
		{
			AudioSource.PlayClipAtPoint(scream4, posicao, 1.0f);
		}
		else if (random_num >= 40 && random_num < 50)
		{
			AudioSource.PlayClipAtPoint(scream5, posicao, 1.0f);
		}
		else if (random_num >= 50 && random_num < 60)
		{
			AudioSource.PlayClipAtPoint(scream6, posicao, 1.0f);
		}
		else if (random_num >= 60 && random_num < 70)
		{
			AudioSource.PlayClipAtPoint(scream7, posicao, 1.0f);
		}
		else if (random_num >= 70 && random_num < 80)
		{
			AudioSource.PlayClipAtPoint(scream8, posicao, 1.0f);
		}
		else if (random_num >= 80 && random_num < 90)
		{
			AudioSource.PlayClipAtPoint(scream9, posicao, 1.0f);
		}
		else if (random_num >= 90)
		{
			// Covers every value from 90 up to 139, so every roll plays some clip.
			AudioSource.PlayClipAtPoint(scream10, posicao, 1.0f);
		}
	}
	
	/// <summary>
	/// Maps a portrait ID to its full-size texture field. IDs 1..100 map to face1..face100, IDs
	/// 200..214 to pilot1..pilot15, then seven runs of eight from 216 upward, then 1000..1006. Any
	/// other ID returns null, so callers must cope with a null portrait.
	/// </summary>
	public virtual Texture2D  GetPhotoID (int  numID)
	{
		// Stays null unless one branch below matches.
		Texture2D face = null;
		
		if (numID == 1)
		{
			face = face1;
		}
		else if (numID == 2)
		{
			face = face2;
		}
		else if (numID == 3)
		{
			face = face3;
		}
		else if (numID == 4)
		{
			face = face4;
		}
		else if (numID == 5)
		{
			face = face5;
		}
		else if (numID == 6)
		{
			face = face6;
		}
		else if (numID == 7)
		{
			face = face7;
		}
		else if (numID == 8)
		{
			face = face8;
		}
		else if (numID == 9)
		{
			face = face9;
		}
		else if (numID == 10)
		{
			face = face10;
		}
		else if (numID == 11)
		{
			face = face11;
		}
		else if (numID == 12)
		{
			face = face12;
		}
		else if (numID == 13)
		{
			face = face13;
		}
		else if (numID == 14)
		{
			face = face14;
		}
		else if (numID == 15)
		{
			face = face15;
		}
		else if (numID == 16)
		{
			face = face16;
		}
		else if (numID == 17)
		{
			face = face17;
		}
		else if (numID == 18)
		{
			face = face18;
		}
		else if (numID == 19)
		{
			face = face19;
		}
		else if (numID == 20)
		{
			face = face20;
		}
		else if (numID == 21)
		{
			face = face21;
		}
		else if (numID == 22)
		{
			face = face22;
		}
		else if (numID == 23)
		{
			face = face23;
		}
		else if (numID == 24)
		{
			face = face24;
		}
		else if (numID == 25)
		{
			face = face25;
		}
		else if (numID == 26)
		{
			face = face26;
		}
		else if (numID == 27)
		{
			face = face27;
		}
		else if (numID == 28)
		{
			face = face28;
		}
		else if (numID == 29)
		{
			face = face29;
		}
		else if (numID == 30)
		{
			face = face30;
		}
		else if (numID == 31)
		{
			face = face31;
		}
		else if (numID == 32)
		{
			face = face32;
		}
		else if (numID == 33)
		{
			face = face33;
		}
		else if (numID == 34)
		{
			face = face34;
		}
		else if (numID == 35)
		{
			face = face35;
		}
		else if (numID == 36)
		{
			face = face36;
		}
		else if (numID == 37)
		{
			face = face37;
		}
		else if (numID == 38)
		{
			face = face38;
		}
		else if (numID == 39)
		{
			face = face39;
		}
		else if (numID == 40)
		{
			face = face40;
		}
		else if (numID == 41)
		{
			face = face41;
		}
		else if (numID == 42)
		{
			face = face42;
		}
		else if (numID == 43)
		{
			face = face43;
		}
		else if (numID == 44)
		{
			face = face44;
		}
		else if (numID == 45)
		{
			face = face45;
		}
		else if (numID == 46)
		{
			face = face46;
		}
		else if (numID == 47)
		{
			face = face47;
		}
		else if (numID == 48)
		{
			face = face48;
		}
		else if (numID == 49)
		{
			face = face49;
		}
		else if (numID == 50)
		{
			face = face50;
		}
		else if (numID == 51)
		{
			face = face51;
		}
		else if (numID == 52)
		{
			face = face52;
		}
		else if (numID == 53)
		{
			face = face53;
		}
		else if (numID == 54)
		{
			face = face54;
		}
		else if (numID == 55)
		{
			face = face55;
		}
		else if (numID == 56)
		{
			face = face56;
		}
		else if (numID == 57)
		{
			face = face57;
		}
		else if (numID == 58)
		{
			face = face58;
		}
		else if (numID == 59)
		{
			face = face59;
		}
		else if (numID == 60)
		{
			face = face60;
		}
		else if (numID == 61)
		{
			face = face61;
		}
		else if (numID == 62)
		{
			face = face62;
		}
		else if (numID == 63)
		{
			face = face63;
		}
		else if (numID == 64)
		{
			face = face64;
		}
		else if (numID == 65)
		{
			face = face65;
		}
		else if (numID == 66)
		{
			face = face66;
		}
		else if (numID == 67)
		{
			face = face67;
		}
		else if (numID == 68)
		{
			face = face68;
		}
		else if (numID == 69)
		{
			face = face69;
		}
		else if (numID == 70)
		{
			face = face70;
		}
		else if (numID == 71)
		{
			face = face71;
		}
		else if (numID == 72)
		{
			face = face72;
		}
		else if (numID == 73)
		{
			face = face73;
		}
		else if (numID == 74)
		{
			face = face74;
		}
		else if (numID == 75)
		{
			face = face75;
		}
		else if (numID == 76)
		{
			face = face76;
		}
		else if (numID == 77)
		{
			face = face77;
		}
		else if (numID == 78)
		{
			face = face78;
		}
		else if (numID == 79)
		{
			face = face79;
		}
		else if (numID == 80)
		{
			face = face80;
		}
		else if (numID == 81)
		{
			face = face81;
		}
		else if (numID == 82)
		{
			face = face82;
		}
		else if (numID == 83)
		{
			face = face83;
		}
		else if (numID == 84)
		{
			face = face84;
		}
		else if (numID == 85)
		{
			face = face85;
		}
		else if (numID == 86)
		{
			face = face86;
		}
		else if (numID == 87)
		{
			face = face87;
		}
		else if (numID == 88)
		{
			face = face88;
		}
		else if (numID == 89)
		{
			face = face89;
		}
		else if (numID == 90)
		{
			face = face90;
		}
		else if (numID == 91)
		{
			face = face91;
		}
		else if (numID == 92)
		{
			face = face92;
		}
		else if (numID == 93)
		{
			face = face93;
		}
		else if (numID == 94)
		{
			face = face94;
		}
		else if (numID == 95)
		{
			face = face95;
		}
		else if (numID == 96)
		{
			face = face96;
		}
		else if (numID == 97)
		{
			face = face97;
		}
		else if (numID == 98)
		{
			face = face98;
		}
		else if (numID == 99)
		{
			face = face99;
		}
		else if (numID == 100)
		{
			face = face100;
		}
		else if (numID == 200)
		{
			// IDs 200..214 map to pilot n at ID 199 + n. For example, 209 gives pilot10.
			face = pilot1;
		}
		else if (numID == 201)
		{
			face = pilot2;
		}
		else if (numID == 202)
		{
			face = pilot3;
		}
		else if (numID == 203)
		{
			face = pilot4;
		}
		else if (numID == 204)
		{
			face = pilot5;
		}
		else if (numID == 205)
		{
			face = pilot6;
		}
		else if (numID == 206)
		{
			face = pilot7;
		}
		else if (numID == 207)
		{
			face = pilot8;
		}
		else if (numID == 208)
		{
			face = pilot9;
		}
		else if (numID == 209)
		{
			face = pilot10;
		}
		else if (numID == 210)
		{
			face = pilot11;
		}
		else if (numID == 211)
		{
			face = pilot12;
		}
		else if (numID == 212)
		{
			face = pilot13;
		}
		else if (numID == 213)
		{
			face = pilot14;
		}
		else if (numID == 214)
		{
			face = pilot15;
		}
		else if (numID == 216)
		{
			// From here the IDs come in runs of eight, each starting nine after the last: 216
			// leonis, 225 elc, 234 noctae, 243 rgc, 252 santos, 261 ula, 270 northstar. The
			// numbers between runs (215, 224, 233, 242, 251, 260, 269) have no branch and return
			// null. For example, 246 is 243 + 3, so it gives rgc4.
			face = leonis1;
		}
		else if (numID == 217)
		{
			face = leonis2;
		}
		else if (numID == 218)
		{
			face = leonis3;
		}
		else if (numID == 219)
		{
			face = leonis4;
		}
		else if (numID == 220)
		{
			face = leonis5;
		}
		else if (numID == 221)
		{
			face = leonis6;
		}
		else if (numID == 222)
		{
			face = leonis7;
		}
		else if (numID == 223)
		{
			face = leonis8;
		}
		else if (numID == 225)
		{
			face = elc1;
		}
		else if (numID == 226)
		{
			face = elc2;
		}
		else if (numID == 227)
		{
			face = elc3;
		}
		else if (numID == 228)
		{
			face = elc4;
		}
		else if (numID == 229)
		{
			face = elc5;
		}
		else if (numID == 230)
		{
			face = elc6;
		}
		else if (numID == 231)
		{
			face = elc7;
		}
		else if (numID == 232)
		{
			face = elc8;
		}
		else if (numID == 234)
		{
			face = noctae1;
		}
		else if (numID == 235)
		{
			face = noctae2;
		}
		else if (numID == 236)
		{
			face = noctae3;
		}
		else if (numID == 237)
		{
			face = noctae4;
		}
		else if (numID == 238)
		{
			face = noctae5;
		}
		else if (numID == 239)
		{
			face = noctae6;
		}
		else if (numID == 240)
		{
			face = noctae7;
		}
		else if (numID == 241)
		{
			face = noctae8;
		}
		else if (numID == 243)
		{
			face = rgc1;
		}
		else if (numID == 244)
		{
			face = rgc2;
		}
		else if (numID == 245)
		{
			face = rgc3;
		}
		else if (numID == 246)
		{
			face = rgc4;
		}
		else if (numID == 247)
		{
			face = rgc5;
		}
		else if (numID == 248)
		{
			face = rgc6;
		}
		else if (numID == 249)
		{
			face = rgc7;
		}
		else if (numID == 250)
		{
			face = rgc8;
		}
		else if (numID == 252)
		{
			face = santos1;
		}
		else if (numID == 253)
		{
			face = santos2;
		}
		else if (numID == 254)
		{
			face = santos3;
		}
		else if (numID == 255)
		{
			face = santos4;
		}
		else if (numID == 256)
		{
			face = santos5;
		}
		else if (numID == 257)
		{
			face = santos6;
		}
		else if (numID == 258)
		{
			face = santos7;
		}
		else if (numID == 259)
		{
			face = santos8;
		}
		else if (numID == 261)
		{
			face = ula1;
		}
		else if (numID == 262)
		{
			face = ula2;
		}
		else if (numID == 263)
		{
			face = ula3;
		}
		else if (numID == 264)
		{
			face = ula4;
		}
		else if (numID == 265)
		{
			face = ula5;
		}
		else if (numID == 266)
		{
			face = ula6;
		}
		else if (numID == 267)
		{
			face = ula7;
		}
		else if (numID == 268)
		{
			face = ula8;
		}
		else if (numID == 270)
		{
			face = northstar1;
		}
		else if (numID == 271)
		{
			face = northstar2;
		}
		else if (numID == 272)
		{
			face = northstar3;
		}
		else if (numID == 273)
		{
			face = northstar4;
		}
		else if (numID == 274)
		{
			face = northstar5;
		}
		else if (numID == 275)
		{
			face = northstar6;
		}
		else if (numID == 276)
		{
			face = northstar7;
		}
		else if (numID == 277)
		{
			face = northstar8;
		}
		else if (numID == 1000)
		{
			// Civilian portraits are named after their own ID, 1000..1006.
			face = civ1000;
		}
		else if (numID == 1001)
		{
			face = civ1001;
		}
		else if (numID == 1002)
		{
			face = civ1002;
		}
		else if (numID == 1003)
		{
			face = civ1003;
		}
		else if (numID == 1004)
		{
			face = civ1004;
		}
		else if (numID == 1005)
		{
			face = civ1005;
		}
		else if (numID == 1006)
		{
			face = civ1006;
		}
		// Null for any ID without a branch, including 0, negatives, 101..199 and 278..999.
		return face;
	}
	
	/// <summary>
	/// Same ID table as GetPhotoID, but it returns the s-prefixed texture of each pair. Each ID
	/// added to one method needs the matching branch here, or this lookup returns null while the
	/// other succeeds.
	/// </summary>
	public virtual Texture2D  sGetPhotoID (int  numID)
	{
		Texture2D sface = null;
		
		
		if (numID == 1)
		{
			sface = sface1;
		}
		else if (numID == 2)
		{
			sface = sface2;
		}
		else if (numID == 3)
		{
			sface = sface3;
		}
		else if (numID == 4)
		{
			sface = sface4;
		}
		else if (numID == 5)
		{
			sface = sface5;
		}
		else if (numID == 6)
		{
			sface = sface6;
		}
		else if (numID == 7)
		{
			sface = sface7;
		}
		else if (numID == 8)
		{
			sface = sface8;
		}
		else if (numID == 9)
		{
			sface = sface9;
		}
		else if (numID == 10)
		{
			sface = sface10;
		}
		else if (numID == 11)
		{
			sface = sface11;
		}
		else if (numID == 12)
		{
			sface = sface12;
		}
		else if (numID == 13)
		{
			sface = sface13;
		}
		else if (numID == 14)
		{
			sface = sface14;
		}
		else if (numID == 15)
		{
			sface = sface15;
		}
		else if (numID == 16)
		{
			sface = sface16;
		}
		else if (numID == 17)
		{
			sface = sface17;
		}
		else if (numID == 18)
		{
			sface = sface18;
		}
		else if (numID == 19)
		{
			sface = sface19;
		}
		else if (numID == 20)
		{
			sface = sface20;
		}
		else if (numID == 21)
		{
			sface = sface21;
		}
		else if (numID == 22)
		{
			sface = sface22;
		}
		else if (numID == 23)
		{
			sface = sface23;
		}
		else if (numID == 24)
		{
			sface = sface24;
		}
		else if (numID == 25)
		{
			sface = sface25;
		}
		else if (numID == 26)
		{
			sface = sface26;
		}
		else if (numID == 27)
		{
			sface = sface27;
		}
		else if (numID == 28)
		{
			sface = sface28;
		}
		else if (numID == 29)
		{
			sface = sface29;
		}
		else if (numID == 30)
		{
			sface = sface30;
		}
		else if (numID == 31)
		{
			sface = sface31;
		}
		else if (numID == 32)
		{
			sface = sface32;
		}
		else if (numID == 33)
		{
			sface = sface33;
		}
		else if (numID == 34)
		{
			sface = sface34;
		}
		else if (numID == 35)
		{
			sface = sface35;
		}
		else if (numID == 36)
		{
			sface = sface36;
		}
		else if (numID == 37)
		{
			sface = sface37;
		}
		else if (numID == 38)
		{
			sface = sface38;
		}
		else if (numID == 39)
		{
			sface = sface39;
		}
		else if (numID == 40)
		{
			sface = sface40;
		}
		else if (numID == 41)
		{
			sface = sface41;
		}
		else if (numID == 42)
		{
			sface = sface42;
		}
		else if (numID == 43)
		{
			sface = sface43;
		}
		else if (numID == 44)
		{
			sface = sface44;
		}
		else if (numID == 45)
		{
			sface = sface45;
		}
		else if (numID == 46)
		{
			sface = sface46;
		}
		else if (numID == 47)
		{
			sface = sface47;
		}
		else if (numID == 48)
		{
			sface = sface48;
		}
		else if (numID == 49)
		{
			sface = sface49;
		}
		else if (numID == 50)
		{
			sface = sface50;
		}
		else if (numID == 51)
		{
			sface = sface51;
		}
		else if (numID == 52)
		{
			sface = sface52;
		}
		else if (numID == 53)
		{
			sface = sface53;
		}
		else if (numID == 54)
		{
			sface = sface54;
		}
		else if (numID == 55)
		{
			sface = sface55;
		}
		else if (numID == 56)
		{
			sface = sface56;
		}
		else if (numID == 57)
		{
			sface = sface57;
		}
		else if (numID == 58)
		{
			sface = sface58;
		}
		else if (numID == 59)
		{
			sface = sface59;
		}
		else if (numID == 60)
		{
			sface = sface60;
		}
		else if (numID == 61)
		{
			sface = sface61;
		}
		else if (numID == 62)
		{
			sface = sface62;
		}
		else if (numID == 63)
		{
			sface = sface63;
		}
		else if (numID == 64)
		{
			sface = sface64;
		}
		else if (numID == 65)
		{
			sface = sface65;
		}
		else if (numID == 66)
		{
			sface = sface66;
		}
		else if (numID == 67)
		{
			sface = sface67;
		}
		else if (numID == 68)
		{
			sface = sface68;
		}
		else if (numID == 69)
		{
			sface = sface69;
		}
		else if (numID == 70)
		{
			sface = sface70;
		}
		else if (numID == 71)
		{
			sface = sface71;
		}
		else if (numID == 72)
		{
			sface = sface72;
		}
		else if (numID == 73)
		{
			sface = sface73;
		}
		else if (numID == 74)
		{
			sface = sface74;
		}
		else if (numID == 75)
		{
			sface = sface75;
		}
		else if (numID == 76)
		{
			sface = sface76;
		}
		else if (numID == 77)
		{
			sface = sface77;
		}
		else if (numID == 78)
		{
			sface = sface78;
		}
		else if (numID == 79)
		{
			sface = sface79;
		}
		else if (numID == 80)
		{
			sface = sface80;
		}
		else if (numID == 81)
		{
			sface = sface81;
		}
		else if (numID == 82)
		{
			sface = sface82;
		}
		else if (numID == 83)
		{
			sface = sface83;
		}
		else if (numID == 84)
		{
			sface = sface84;
		}
		else if (numID == 85)
		{
			sface = sface85;
		}
		else if (numID == 86)
		{
			sface = sface86;
		}
		else if (numID == 87)
		{
			sface = sface87;
		}
		else if (numID == 88)
		{
			sface = sface88;
		}
		else if (numID == 89)
		{
			sface = sface89;
		}
		else if (numID == 90)
		{
			sface = sface90;
		}
		else if (numID == 91)
		{
			sface = sface91;
		}
		else if (numID == 92)
		{
			sface = sface92;
		}
		else if (numID == 93)
		{
			sface = sface93;
		}
		else if (numID == 94)
		{
			sface = sface94;
		}
		else if (numID == 95)
		{
			sface = sface95;
		}
		else if (numID == 96)
		{
			sface = sface96;
		}
		else if (numID == 97)
		{
			sface = sface97;
		}
		else if (numID == 98)
		{
			sface = sface98;
		}
		else if (numID == 99)
		{
			sface = sface99;
		}
		else if (numID == 100)
		{
			sface = sface100;
		}
		else if (numID == 200)
		{
			sface = spilot1;
		}
		else if (numID == 201)
		{
			sface = spilot2;
		}
		else if (numID == 202)
		{
			sface = spilot3;
		}
		else if (numID == 203)
		{
			sface = spilot4;
		}
		else if (numID == 204)
		{
			sface = spilot5;
		}
		else if (numID == 205)
		{
			sface = spilot6;
		}
		else if (numID == 206)
		{
			sface = spilot7;
		}
		else if (numID == 207)
		{
			sface = spilot8;
		}
		else if (numID == 208)
		{
			sface = spilot9;
		}
		else if (numID == 209)
		{
			sface = spilot10;
		}
		else if (numID == 210)
		{
			sface = spilot11;
		}
		else if (numID == 211)
		{
			sface = spilot12;
		}
		else if (numID == 212)
		{
			sface = spilot13;
		}
		else if (numID == 213)
		{
			sface = spilot14;
		}
		else if (numID == 214)
		{
			sface = spilot15;
		}
		else if (numID == 216)
		{
			sface = sleonis1;
		}
		else if (numID == 217)
		{
			sface = sleonis2;
		}
		else if (numID == 218)
		{
			sface = sleonis3;
		}
		else if (numID == 219)
		{
			sface = sleonis4;
		}
		else if (numID == 220)
		{
			sface = sleonis5;
		}
		else if (numID == 221)
		{
			sface = sleonis6;
		}
		else if (numID == 222)
		{
			sface = sleonis7;
		}
		else if (numID == 223)
		{
			sface = sleonis8;
		}
		else if (numID == 225)
		{
			sface = selc1;
		}
		else if (numID == 226)
		{
			sface = selc2;
		}
		else if (numID == 227)
		{
			sface = selc3;
		}
		else if (numID == 228)
		{
			sface = selc4;
		}
		else if (numID == 229)
		{
			sface = selc5;
		}
		else if (numID == 230)
		{
			sface = selc6;
		}
		else if (numID == 231)
		{
			sface = selc7;
		}
		else if (numID == 232)
		{
			sface = selc8;
		}
		else if (numID == 234)
		{
			sface = snoctae1;
		}
		else if (numID == 235)
		{
			sface = snoctae2;
		}
		else if (numID == 236)
		{
			sface = snoctae3;
		}
		else if (numID == 237)
		{
			sface = snoctae4;
		}
		else if (numID == 238)
		{
			sface = snoctae5;
		}
		else if (numID == 239)
		{
			sface = snoctae6;
		}
		else if (numID == 240)
		{
			sface = snoctae7;
		}
		else if (numID == 241)
		{
			sface = snoctae8;
		}
		else if (numID == 243)
		{
			sface = srgc1;
		}
		else if (numID == 244)
		{
			sface = srgc2;
		}
		else if (numID == 245)
		{
			sface = srgc3;
		}
		else if (numID == 246)
		{
			sface = srgc4;
		}
		else if (numID == 247)
		{
			sface = srgc5;
		}
		else if (numID == 248)
		{
			sface = srgc6;
		}
		else if (numID == 249)
		{
			sface = srgc7;
		}
		else if (numID == 250)
		{
			sface = srgc8;
		}
		else if (numID == 252)
		{
			sface = ssantos1;
		}
		else if (numID == 253)
		{
			sface = ssantos2;
		}
		else if (numID == 254)
		{
			sface = ssantos3;
		}
		else if (numID == 255)
		{
			sface = ssantos4;
		}
		else if (numID == 256)
		{
			sface = ssantos5;
		}
		else if (numID == 257)
		{
			sface = ssantos6;
		}
		else if (numID == 258)
		{
			sface = ssantos7;
		}
		else if (numID == 259)
		{
			sface = ssantos8;
		}
		else if (numID == 261)
		{
			sface = sula1;
		}
		else if (numID == 262)
		{
			sface = sula2;
		}
		else if (numID == 263)
		{
			sface = sula3;
		}
		else if (numID == 264)
		{
			sface = sula4;
		}
		else if (numID == 265)
		{
			sface = sula5;
		}
		else if (numID == 266)
		{
			sface = sula6;
		}
		else if (numID == 267)
		{
			sface = sula7;
		}
		else if (numID == 268)
		{
			sface = sula8;
		}
		else if (numID == 270)
		{
			sface = snorthstar1;
		}
		else if (numID == 271)
		{
			sface = snorthstar2;
		}
		else if (numID == 272)
		{
			sface = snorthstar3;
		}
		else if (numID == 273)
		{
			sface = snorthstar4;
		}
		else if (numID == 274)
		{
			sface = snorthstar5;
		}
		else if (numID == 275)
		{
			sface = snorthstar6;
		}
		else if (numID == 276)
		{
			sface = snorthstar7;
		}
		else if (numID == 277)
		{
			sface = snorthstar8;
		}
		else if (numID == 1000)
		{
			sface = sciv1000;
		}
		else if (numID == 1001)
		{
			sface = sciv1001;
		}
		else if (numID == 1002)
		{
			sface = sciv1002;
		}
		else if (numID == 1003)
		{
			sface = sciv1003;
		}
		else if (numID == 1004)
		{
			sface = sciv1004;
		}
		else if (numID == 1005)
		{
			sface = sciv1005;
		}
		else if (numID == 1006)
		{
			sface = sciv1006;
		}
		
		// Null when no branch matched, just as in GetPhotoID.
		return sface;
	}
	
	/// <summary>
	/// Raises the GameOver flag and switches MapSystem off. ResumeGame turns MapSystem back on only
	/// when no cinematic is running.
	/// </summary>
	public virtual void  gameOver ()
	{
		GameOver = 1;
		MapSystem.active = false;
	}
	
	/// <summary>
	/// The argument is not read; any call sets AI_FullWalkMesh to 1.
	/// </summary>
	public virtual void  FullWalk (int  val)
	{
		AI_FullWalkMesh = 1;
	}
	
	/// <summary>
	/// Recentres this object over a world point on X and Z while keeping its current height. For
	/// example, camera (10, 80, 20) and posicao (300, 0, 150) give (300, 80, 150). Nothing moves
	/// while selectionBox_render is non-zero.
	/// </summary>
	public virtual void  MoveCamera (Vector3  posicao)
	{
		if (selectionBox_render == 0)
		{
			float new_x = posicao.x;
			// transform.position returns a Vector3 copy, so the changed copy has to be written
			// back for the move to take effect.
			Vector3 camera_position = transform.position;
			camera_position.x = new_x;
			transform.position = camera_position;
			
			float new_z = posicao.z;
			// Re-reads the position that was just written, so the X change is kept when Z is
			// applied.
			camera_position = transform.position;
			camera_position.z = new_z;
			transform.position = camera_position;
		}
	}
	
	/// <summary>
	/// Replaces whatever clip the object's own AudioSource was playing and starts it from the
	/// beginning. PlayDefeat does the same with musicLost.
	/// </summary>
	public virtual void  PlayVictory ()
	{
		audio.clip = musicWin;
		audio.Play();
	}
	
	public virtual void  PlayDefeat ()
	{
		audio.clip = musicLost;
		audio.Play();
	}
	
	/// <summary>
	/// The three warning variants all hide window1 and show one of window3, window4 or window5.
	/// None of them touches window2.
	/// </summary>
	public virtual void  showWarningWindow ()
	{
		window1.active = false;
		window3.active = true;
	}
	
	public virtual void  showWarningWindow_Hangar ()
	{
		window1.active = false;
		window4.active = true;
	}
	
	public virtual void  showWarningWindow_Restart ()
	{
		window1.active = false;
		window5.active = true;
	}
	
	/// <summary>
	/// The only shown method that closes windows 2 to 5 together, which makes it the way back from
	/// any warning or the options window to window1.
	/// </summary>
	public virtual void  ShowMainWindow ()
	{
		window1.active = true;
		window2.active = false;
		window3.active = false;
		window4.active = false;
		window5.active = false;
	}
	
	public virtual void  ShowOptionsWindow ()
	{
		window1.active = false;
		window2.active = true;
	}
	
	public virtual void  HideOptionsWindow ()
	{
		window1.active = true;
		window2.active = false;
	}
	
	/// <summary>
	/// Returns an integer that falls as the name gets longer. It works from the name's length minus
	/// one. Passing null throws when ToString is called.
	/// </summary>
	public virtual int  count_name_char (string UnitName)
	{
		int name_length = UnitName.ToString().Length;
		
		// After this step, "Alpha" (5 characters) gives 4 and returns 50, and "Squad Leader" (12
		// characters) gives 11 and returns 21.
		name_length--;
		
		// Names of up to 4 characters return 55; this includes the empty string, whose adjusted
		// length is -1.
		if (name_length <= 3)
		{
			return 55;
		}
		
		switch (name_length)
		{
			case 4:
			{
				return 50;
			}
			case 5:
			{
				return 48;
			}
			case 6:
			{
				return 42;
			}
			case 7:
			{
				return 38;
			}
			case 8:
			{
				return 34;
			}
			case 9:
			{
				return 30;
			}
			case 10:
			{
				return 26;
			}
			case 11:
			{
				return 21;
			}
			case 12:
			{
				return 17;
			}
			case 13:
			{
				return 15;
			}
			case 14:
			{
				return 11;
			}
			case 15:
			{
				return 9;
			}
			case 16:
			{
				return 5;
			}
			case 17:
			{
				return 1;
			}
			case 18:
			{
				return -2;
			}
			// Reached for names of 20 or more characters. These return 0, which is higher than the
			// -2 returned for 19 characters.
			default:
			{
				return 0;
			}
		}
	}
	
	/// <summary>
	/// Ends bullet time and calls DeleteUN, then reloads the match. Outside survival mode it first
	/// marks the dropship cargo, rolls the dropships back and revives fallen active squads before
	/// loading "loadnLevel". Survival mode goes straight to "load_survival".
	/// </summary>
	public virtual void  RestartGame ()
	{
		EndBulletTime();
		DeleteUN();
		if (SURVIVAL == 0)
		{
			GameObject platoon_load = null;
			// Requires a GameObject tagged "Platoon_Load" that carries a Dropship_Cargo component;
			// otherwise the next line throws.
			platoon_load = GameObject.FindWithTag("Platoon_Load");
			
			Dropship_Cargo dropship_cargo = (Dropship_Cargo) platoon_load.GetComponent(typeof(Dropship_Cargo));
			dropship_cargo.GoodShip = 1;
			
			RollBackDropships();
			int squad_index = 0;
			
			// Visits squads "Squad0" to "Squad41". Each of the 42 must exist and carry a tsquad,
			// since a missing object makes GetComponent throw.
			while (squad_index < 42)
			{
				string squad_name = "Squad" + squad_index.ToString();
				
				GameObject squad_object = GameObject.Find(squad_name);
				tsquad squad = (tsquad) squad_object.GetComponent(typeof(tsquad));
				// Only squads that are both dead and active come back; inactive squads keep their
				// DEAD value.
				if (squad.DEAD == 1 && squad.activo == 1)
				{
					squad.DEAD = 0;
				}
				++squad_index;
			}
			Application.LoadLevel("loadnLevel");
		}
		else
		{
			Application.LoadLevel("load_survival");
		}
	}
	
	/// <summary>
	/// Moves boarded units out of the dropship cargo list and onto the cruiser, then marks the
	/// cruiser loaded. It makes four scans over slots 0..29 in the order infantry, mechs, infantry,
	/// mechs. In each scan a boarded unit that is alive is sent to the cruiser with Add_Squad, and
	/// every boarded unit, alive or dead, is removed from the cargo list.
	/// </summary>
	public virtual void  Remove_Drop_Add_Cruiser ()
	{
		GameObject platoon_load = null;
		
		platoon_load = GameObject.FindWithTag("Platoon_Load");
		
		Dropship_Cargo dcarg = (Dropship_Cargo) platoon_load.GetComponent(typeof(Dropship_Cargo));
		SquadsOnCruiser cruiser = (SquadsOnCruiser) platoon_load.GetComponent(typeof(SquadsOnCruiser));
		
		int current_squad_index = 0;
		
		while (current_squad_index < 30)
		{
			
			// Unity's implicit bool test skips slots that are empty or hold a destroyed object.
			if (dcarg.mySquad_toDrop[current_squad_index])
			{
				tsquad squad_tmp = (tsquad) dcarg.mySquad_toDrop[current_squad_index].GetComponent(typeof(tsquad));
				
				// The null test also skips slots whose object has no tsquad, such as mechs, which
				// the tmech scans handle.
				if (squad_tmp && squad_tmp.BOARDED == 1) //Has boarded
				{
					// Only this first infantry scan clears Done, and it does so for every boarded
					// squad, dead or alive.
					squad_tmp.Done = 0;
					if (squad_tmp.DEAD == 0)
					{
						cruiser.SendMessage("Add_Squad" , dcarg.mySquad_toDrop[current_squad_index]);
						
						dcarg.SendMessage("Delete_TCargo" , dcarg.mySquad_toDrop[current_squad_index]);
						
						// After a removal the index is set to 0, and the increment below makes the
						// scan resume from slot 1.
						current_squad_index = 0;
					}
					else
					{
						dcarg.SendMessage("Delete_TCargo" , dcarg.mySquad_toDrop[current_squad_index]);
						
						current_squad_index = 0;
					}
				}
			}
			current_squad_index++;
		}
		
		current_squad_index = 0;
		
		while (current_squad_index < 30)
		{
			
			if (dcarg.mySquad_toDrop[current_squad_index])
			{
				// Mech scan: same boarding test, but removal goes through Delete_MCargo and Done
				// is left alone.
				tmech mech_tmp = (tmech) dcarg.mySquad_toDrop[current_squad_index].GetComponent(typeof(tmech));
				
				if (mech_tmp && mech_tmp.BOARDED == 1) //Has boarded
				{
					if (mech_tmp.DEAD == 0)
					{
						cruiser.SendMessage("Add_Squad" , dcarg.mySquad_toDrop[current_squad_index]);
						
						dcarg.SendMessage("Delete_MCargo" , dcarg.mySquad_toDrop[current_squad_index]);
						
						current_squad_index = 0;
					}
					else
					{
						dcarg.SendMessage("Delete_MCargo" , dcarg.mySquad_toDrop[current_squad_index]);
						
						current_squad_index = 0;
					}
				}
			}
			current_squad_index++;
		}
		
		current_squad_index = 0;
		
		while (current_squad_index < 30)
		{
			
			if (dcarg.mySquad_toDrop[current_squad_index])
			{
				// Repeats the infantry transfer without clearing Done. It acts only on boarded
				// squads still in the list after the first two scans.
				tsquad squad_tmp = (tsquad) dcarg.mySquad_toDrop[current_squad_index].GetComponent(typeof(tsquad));
				
				if (squad_tmp && squad_tmp.BOARDED == 1) //Has boarded
				{
					if (squad_tmp.DEAD == 0)
					{
						cruiser.SendMessage("Add_Squad" , dcarg.mySquad_toDrop[current_squad_index]);
						
						dcarg.SendMessage("Delete_TCargo" , dcarg.mySquad_toDrop[current_squad_index]);
						
						current_squad_index = 0;
					}
					else
					{
						dcarg.SendMessage("Delete_TCargo" , dcarg.mySquad_toDrop[current_squad_index]);
						
						current_squad_index = 0;
					}
				}
			}
			current_squad_index++;
		}
		
		current_squad_index = 0;
		
		while (current_squad_index < 30)
		{
			
			if (dcarg.mySquad_toDrop[current_squad_index])
			{
				tmech mech_tmp = (tmech) dcarg.mySquad_toDrop[current_squad_index].GetComponent(typeof(tmech));
				
				if (mech_tmp && mech_tmp.BOARDED == 1) //Has boarded
				{
					if (mech_tmp.DEAD == 0)
					{
						cruiser.SendMessage("Add_Squad" , dcarg.mySquad_toDrop[current_squad_index]);
						
						dcarg.SendMessage("Delete_MCargo" , dcarg.mySquad_toDrop[current_squad_index]);
						
						current_squad_index = 0;
					}
					else
					{
						dcarg.SendMessage("Delete_MCargo" , dcarg.mySquad_toDrop[current_squad_index]);
						
						current_squad_index = 0;
					}
				}
			}
			current_squad_index++;
		}
		
		// Set after every scan, whether or not any unit was moved.
		cruiser.Loaded = 1;
		
	}
	
	/// <summary>
	/// Restores normal time and hides the pause GUI, flags the cruiser and dropship, moves boarded
	/// units onto the cruiser, and only then loads "to_Hangar". The transfer must come before the
	/// scene load.
	/// </summary>
	public virtual void  Load_Hangar ()
	{
		Time.timeScale = 1.0f;
		GUI_WINDOWS.active = false;
		
		GameObject platoon_load = null;
		
		platoon_load = GameObject.FindWithTag("Platoon_Load");
		// These components are null-checked here, but Remove_Drop_Add_Cruiser looks them up again
		// and uses them without a check.
		SquadsOnCruiser cruiser = (SquadsOnCruiser) platoon_load.GetComponent(typeof(SquadsOnCruiser));
		if (cruiser)
		{
			cruiser.Loaded = 1;
		}
		
		Dropship_Cargo dship = (Dropship_Cargo) platoon_load.GetComponent(typeof(Dropship_Cargo));
		
		if (dship)
		{
			dship.GoodShip = 1;
		}
		
		Remove_Drop_Add_Cruiser();
		
		Application.LoadLevel("to_Hangar");
		
	}
	
	/// <summary>
	/// Destroys every active object tagged "survival_Game", resets the time scale that a pause may
	/// have lowered, and loads "to_Menu".
	/// </summary>
	public virtual void  Load_MainMenu ()
	{
		GameObject[] survival_objects = null;
		
		survival_objects = GameObject.FindGameObjectsWithTag("survival_Game");
		
		GameObject up;
		int object_index = 0;
		
		// FindGameObjectsWithTag returns an empty array when nothing matches, so this loop then
		// does nothing.
		while (object_index < survival_objects.Length)
		{
			up = survival_objects[object_index];
			
			Destroy(up);
			++object_index;
		}
		
		Time.timeScale = 1.0f;
		Application.LoadLevel("to_Menu");
	}
	
	/// <summary>
	/// Closes the pause GUI and undoes its effects: restores the map (unless a cinematic is on),
	/// hides the windows and the blur, sets the time scale, resumes the voice channel and every
	/// dynamic sound, and re-enables input on the debug camera.
	/// </summary>
	public virtual void  ResumeGame ()
	{
		GUI_ENABLED = 0;
		if (!Cinematic_Enabled)
		{
			MapSystem.active = true;
		}
		GUI_WINDOWS.active = false;
		blurWindow.enabled = false;
		// With the separate Pause flag set, the game resumes at 0.01 speed instead of 1, so one
		// real second advances the game by 0.01 seconds.
		if (Pause == 0)
		{
			Time.timeScale = 1.0f;
		}
		else
		{
			Time.timeScale = 0.01f;
		}
		voiceAudio.SendMessage("UnPause_Sound");
		UnpauseDynamic_Sounds();
		debugCamera.SendMessage("yes_Input");
	}
	
	/// <summary>
	/// Sends "UnPause_Sound" to every active object tagged "Dynamic_Sound". pauseDynamic_Sounds is
	/// its mirror, so an object that is inactive at either call misses that message.
	/// </summary>
	public virtual void  UnpauseDynamic_Sounds ()
	{
		GameObject[] sound_objects = null;
		
		sound_objects = GameObject.FindGameObjectsWithTag("Dynamic_Sound");
		
		GameObject up;
		int sound_index = 0;
		
		while (sound_index < sound_objects.Length)
		{
			up = sound_objects[sound_index];
			
			up.SendMessage("UnPause_Sound");
			++sound_index;
		}
	}
	
	public virtual void  pauseDynamic_Sounds ()
	{
		GameObject[] sound_objects = null;
		
		sound_objects = GameObject.FindGameObjectsWithTag("Dynamic_Sound");
		
		GameObject up;
		int sound_index = 0;
		
		while (sound_index < sound_objects.Length)
		{
			up = sound_objects[sound_index];
			
			up.SendMessage("Pause_Sound");
			++sound_index;
		}
	}
	
	/// <summary>
	/// Forwards the unit to target_script's "SelectThis" receivers.
	/// </summary>
	public virtual void  QuickSelect (GameObject unidade)
	{
		target_script.SendMessage("SelectThis", unidade);
	}
	
	/// <summary>
	/// GUI.color tints every later immediate-mode GUI draw until it is changed, so this orange
	/// (0.831, 0.478, 0) stays in effect after the call. Alpha is kept. Each channel is set through
	/// a copy because Color is a struct.
	/// </summary>
	public virtual void  setOrange ()
	{
		Color gui_color = GUI.color;
		gui_color.r = 0.831f;
		GUI.color = gui_color;
		
		gui_color = GUI.color;
		gui_color.g = 0.478f;
		GUI.color = gui_color;
		
		gui_color = GUI.color;
		gui_color.b = 0;
		GUI.color = gui_color;
	}
	
	/// <summary>
	/// Sets the tint to pure white, the same result as setWhite.
	/// </summary>
	public virtual void  setTitleColor ()
	{
		Color gui_color = GUI.color;
		gui_color.r = 1.0f;
		GUI.color = gui_color;
		
		gui_color = GUI.color;
		gui_color.g = 1.0f;
		GUI.color = gui_color;
		
		gui_color = GUI.color;
		gui_color.b = 1.0f;
		GUI.color = gui_color;
	}
	
	/// <summary>
	/// Uses the rR, rG and rB fields, which the constructor sets to a mid gray of 0.5 each.
	/// </summary>
	public virtual void  setGray ()
	{
		Color gui_color = GUI.color;
		gui_color.r = rR;
		GUI.color = gui_color;
		
		gui_color = GUI.color;
		gui_color.g = rG;
		GUI.color = gui_color;
		
		gui_color = GUI.color;
		gui_color.b = rB;
		GUI.color = gui_color;
	}
	
	public virtual void  setWhite ()
	{
		Color gui_color = GUI.color;
		gui_color.r = 1;
		GUI.color = gui_color;
		
		gui_color = GUI.color;
		gui_color.g = 1;
		GUI.color = gui_color;
		
		gui_color = GUI.color;
		gui_color.b = 1;
		GUI.color = gui_color;
	}
	
	/// <summary>
	/// Queues alert 314 only when no message is pending; while Message is 1 the call is dropped,
	/// not queued. The other faction and discovery alerts follow the same pattern with their own
	/// codes.
	/// </summary>
	public virtual void  Santos_begin ()
	{
		if (Message == 0)
		{
			Drop_msg_sent = 1;
			Message_code = 314;
			Message = 1;
		}
	}
	
	public virtual void  Uber_begin ()
	{
		if (Message == 0)
		{
			Drop_msg_sent = 1;
			Message_code = 315;
			Message = 1;
		}
	}
	
	public virtual void  North_begin ()
	{
		if (Message == 0)
		{
			Drop_msg_sent = 1;
			Message_code = 317;
			Message = 1;
		}
	}
	
	public virtual void  Leonis_begin ()
	{
		if (Message == 0)
		{
			Drop_msg_sent = 1;
			Message_code = 316;
			Message = 1;
		}
	}
	
	public virtual void  RGC_begin ()
	{
		if (Message == 0)
		{
			Drop_msg_sent = 1;
			Message_code = 318;
			Message = 1;
		}
	}
	
	public virtual void  ELC_begin ()
	{
		if (Message == 0)
		{
			Drop_msg_sent = 1;
			Message_code = 319;
			Message = 1;
		}
	}
	
	public virtual void  recon_drone_deployed ()
	{
		if (Message == 0)
		{
			Drop_msg_sent = 1;
			Message_code = 312;
			Message = 1;
		}
	}
	
	public virtual void  Civilians_found ()
	{
		if (Message == 0)
		{
			Drop_msg_sent = 1;
			Message_code = 308;
			Message = 1;
		}
	}
	
	public virtual void  Mines_Found ()
	{
		if (Message == 0)
		{
			Drop_msg_sent = 1;
			Message_code = 309;
			Message = 1;
		}
	}
	
	/// <summary>
	/// Has no Message check, so it overwrites any pending message code with 298.
	/// </summary>
	public virtual void  Incoming_AirStrikeWarning ()
	{
		Drop_msg_sent = 1;
		Message_code = 298;
		Message = 1;
	}
	
	/// <summary>
	/// Unlike the alerts above, this resets time_to_show_message and leaves Drop_msg_sent
	/// untouched. Bridge_Open and Turret_Hacked work the same way with codes 301 and 302.
	/// </summary>
	public virtual void  CannonDestroyed ()
	{
		if (Message == 0)
		{
			time_to_show_message = 0;
			Message = 1;
			Message_code = 300;
		}
	}
	
	public virtual void  Bridge_Open ()
	{
		if (Message == 0)
		{
			time_to_show_message = 0;
			Message = 1;
			Message_code = 301;
		}
	}
	
	public virtual void  Turret_Hacked ()
	{
		if (Message == 0)
		{
			time_to_show_message = 0;
			Message = 1;
			Message_code = 302;
		}
	}
	
	/// <summary>
	/// Sets default field values. Unity applies serialized inspector values after the constructor
	/// runs, so these only hold for fields with no saved value.
	/// </summary>
	public mainFrame ()
	{
		UpdateInput = true;
		dynamic_music = true;
		idleMusic = 1;
		avoidPriority = 1;
		AI_avoidPriority = 1;
		Ob1 = true;
		Ob2 = true;
		Ob3 = true;
		Ob4 = true;
		Ob5 = true;
		Ob6 = true;
		Ob7 = true;
		Ob8 = true;
		stopWheelDistance = -1;
		AI_Ob1 = true;
		AI_Ob2 = true;
		AI_Ob3 = true;
		AI_Ob4 = true;
		backupName = String.Empty;
		// Map bounds: X from 90 to 539 and Z from 53 to 557.
		Map_minZ = 53;
		Map_maxZ = 557;
		Map_minX = 90;
		Map_maxX = 539;
		show_tooltips = true;
		RenderGUI = true;
		UnitName = String.Empty;
		long_range = 1;
		SelectionU = -1;
		Scroll = true;
		zoom_speed = 10.0f;
		panmul = 10.0f;
		myDelta = 10.0f;
		panSpeed = 5000;
		panSpeed2 = 5000.0f;
		sensitivityX = 15.0f;
		sensitivityY = 15.0f;
		minimumX = - 360.0f;
		maximumX = 360.0f;
		minimumY = - 60.0f;
		maximumY = 60.0f;
		scroll_speed = 6.0f;
		MessageTime_FadeOut = 6.0f;
		panFloat = 10.0f;
		squad_idx = 1;
		rR = 0.5f;
		rG = 0.5f;
		rB = 0.5f;
		drop_Multiplier = 0.5f;
		tempo_scroll = 200;
		extraTime = 100.0f;
		dropShipTime = 100.0f;
		gunShipTime = 99.0f;
		dropShipESPERA = 4.0f;
		dropShipSPAWN = 10.3f;
		// Default key bindings. Movement is on W, A, S and D, zoom on the keypad plus and minus,
		// and Space, P, G, B and Left Shift go to the keys named by their fields.
		RotKey = KeyCode.Space;
		ZoomIn_Key = KeyCode.KeypadPlus;
		ZoomOut_Key = KeyCode.KeypadMinus;
		Up_Key = KeyCode.W;
		Down_Key = KeyCode.S;
		Left_Key = KeyCode.A;
		Right_Key = KeyCode.D;
		PauseKey = KeyCode.P;
		GroupKey = KeyCode.LeftShift;
		HideGui_Key = KeyCode.G;
		BirdViewKey = KeyCode.B;
		maxCount = 6;
		x11 = 20;
		y11 = 20;
		hotSpot = Vector2.zero;
		cursorMode = CursorMode.Auto;
		XSIZE = 100;
		YSIZE = 100;
	}
}
