/*
 * Queues on-screen objective notices for the partial mainFrame class: each notice method sets
 * Message to 1, stores a notice number in Message_code and resets time_to_show_message to 0, and
 * three also have voiceAudio play a clip. All but the two satellite methods check Message == 0
 * first, so they post only when no notice is pending. updateYbar just stores a value in startY.
 */
using UnityEngine; 

public partial class mainFrame : MonoBehaviour
{
		/// <summary>
		/// No Message check here, so this notice overwrites any pending one; Satelite_Captured does
		/// the same.
		/// </summary>
		public void Satelite_Capturing () {
				Message = 1;
				Message_code = 9;	
				time_to_show_message = 0;
		}

		public void Satelite_Captured () {
				Message = 1;
				Message_code = 10;	
				time_to_show_message = 0;
		}

		public void ResourcePump_Captured () {
		
				if (Message == 0) {
						Message = 1;
						Message_code = 2;	
						time_to_show_message = 0;
						// SendMessage calls PlaySFX on voiceAudio's components, passing the clip,
						// only when the notice was actually posted.
						voiceAudio.SendMessage ("PlaySFX",resource_pump_secured);

				}
		}

		public void Hacking_Started()
		{ 
				if (Message == 0) {
						AudioVoices.StartHacking();
						Message = 1;
						Message_code = 17;	
						time_to_show_message = 0;
						voiceAudio.SendMessage ("PlaySFX",engineers_hacking_a_system);
				}
		}



		public void Sabotage_Fuel_Started () {
				if (Message == 0)
				{
						Message = 1;
						Message_code = 33;	
						time_to_show_message = 0;
				}
		}

		public void Sabotage_Truck_Started () {
				if (Message == 0)
				{
						Message = 1;
						Message_code = 35;	
						time_to_show_message = 0;
				}
		}

		public void Sabotage_Truck_Done () {
				if (Message == 0)
				{
						Message = 1;
						Message_code = 36;	
						time_to_show_message = 0;
				}
		}

		public void Sabotage_Fuel_Done()
		{ if (Message == 0)
				{
						Message = 1;
						Message_code = 34;	
						time_to_show_message = 0;
				}
		}

		public void Sabotage_Bridge_Started () {
			if (Message == 0)
			{
				Message = 1;
				Message_code = 27;	
				time_to_show_message = 0;
			}
		}

		public void Hack_Array_Started () {
			if (Message == 0)
			{
				Message = 1;
				Message_code = 30;	
				time_to_show_message = 0;
			}
		}

		public void Hack_Array_Done()
		{
		    if (Message == 0)
			{
				Message = 1;
				Message_code = 31;	
				time_to_show_message = 0;
			}
		}

		public void Sabotage_Bridge_Done()
		{
			if (Message == 0)
			{
				Message = 1;
				Message_code = 28;	
				time_to_show_message = 0;
			}
		}

		public void Shield_Disabled()
		{
			if (Message == 0)
			{
				Message = 1;
				Message_code = 29;	
				time_to_show_message = 0;
				voiceAudio.SendMessage ("PlaySFX",shields_sfx_down);
			}
		}

		public void updateYbar(int valy)
		{
		    // The value is stored as given, with no range check.
		    startY = valy;
		}
}
