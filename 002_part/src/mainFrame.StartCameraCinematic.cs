/*
 * Runs part of the main game controller: the gunship call button, the volume and difficulty
 * settings, startup from saved preferences, camera zoom, scroll speed, enemy hover info, and
 * switching in and out of cinematic mode. Start reads PlayerPrefs into fields such as LANG, which
 * render_gunshipGUI later uses to pick its label. LateUpdate turns wheel or key zoom into a target
 * point, wheelPosition, and eases the camera toward it until the step gets small; the flags
 * wheelMove, wheelstop and wheelrot carry that state from frame to frame. EnableCinematic saves
 * the far clip plane into backClipPlane and DisableCinematic restores it, so Enable must come
 * first.
 */
using UnityEngine;
using UnityScript.Lang;
public partial class mainFrame : MonoBehaviour {
	/// <summary>
	/// Uses GUI calls, so it works only when called during an OnGUI pass.
	/// </summary>
	public virtual void render_gunshipGUI() {
		// While gunShipTime is zero or less the button can be clicked; otherwise only a countdown
		// is drawn.
		if (gunShipTime <= 0) {
			var num = 0;
			// The hover band runs from Screen.width - 302 to Screen.width - 202; on a 1920-wide
			// screen that is x 1618 to 1718.
			if (Input.mousePosition.x > Screen.width - 129 - 173 && Input.mousePosition.x < Screen.width - 129 - 173 + 100) {
				// Input.mousePosition counts y from the bottom, but GUI counts from the top, so y
				// is flipped first.
				var float_test = Screen.height - Input.mousePosition.y;
				if (float_test >= 3 && float_test <= 43) {
					// num marks the hover so the plain texture below is not drawn over the
					// highlighted one.
					num = 1;
					GUI.DrawTexture(new Rect(Screen.width - 191, 3, -131, 40), callAttack_Drop_over, ScaleMode.StretchToFill, true);
					// The gunship's note, under the button, unless the tooltips are off.
					if (show_tooltips) ((Messages)GetComponent(typeof(Messages))).ToolTip_Gunship(Screen.width - 129 - 173);
				}
			}
			if (num == 0) {
				GUI.DrawTexture(new Rect(Screen.width - 191, 3, -131, 40), callAttack_Drop, ScaleMode.StretchToFill, true);
			}
			// An empty button in the "Label" style is an invisible click area over the texture; X,
			// Y, X1 and Y1 shift and grow it. A click only sets Deploying_GunShip_Now, and
			// whatever reads that flag does the deploying.
			if (GUI.Button(new Rect(Screen.width - 129 - 173, 5 + Y, 121 + X1, 35 + Y1), string.Empty, "Label")) {
				mouse_clicked();
				Deploying_GunShip_Now = 1;
			}
			// LANG comes from Start; values 0 to 5 each have their own text and x offset, and any
			// other value draws no label.
			if (LANG == 0) {
				GUI.Label(new Rect(Screen.width - 290, 12, 180, 32), "Call Gunship");
			} else if (LANG == 1) {
				GUI.Label(new Rect(Screen.width - 290, 12, 180, 32), "Canonnière");
			} else if (LANG == 2) {
				GUI.Label(new Rect(Screen.width - 290 - 11, 12, 180, 32), "Nave da guerra");
			} else if (LANG == 3) {
				GUI.Label(new Rect(Screen.width - 290 + 10, 6, 100, 32), "Штурмовой");
				GUI.Label(new Rect(Screen.width - 290 + 19, 18, 100, 32), "корабль");
			} else if (LANG == 4) {
				GUI.Label(new Rect(Screen.width - 290 - 2, 12, 180, 32), "Kampfgleiter");
			} else if (LANG == 5) {
				GUI.Label(new Rect(Screen.width - 290 + 2, 12, 180, 32), "Bombardero");
			}

		} else {
			// No button here, so clicks do nothing until the timer runs out.
			GUI.DrawTexture(new Rect(Screen.width - 191, 3, -131, 40), callAttack_Drop, ScaleMode.StretchToFill, true);
			if (LANG == 0) {
				GUI.Label(new Rect(Screen.width - 290 - 10, 3, 80, 32), "Gunship");
			} else if (LANG == 1) {
				GUI.Label(new Rect(Screen.width - 290 - 10, 3, 80, 32), "Canonnière");
			} else if (LANG == 2) {
				GUI.Label(new Rect(Screen.width - 290 - 10, 3, 80, 52), "Nave da guerra");
			} else if (LANG == 3) {
				GUI.Label(new Rect(Screen.width - 290 - 10, 3, 80, 52), "Штурмовой корабль");
			} else if (LANG == 4) {
				GUI.Label(new Rect(Screen.width - 290 - 10, 3, 90, 32), "Kampfgleiter");
			} else if (LANG == 5) {
				GUI.Label(new Rect(Screen.width - 290 - 10, 3, 80, 32), "Bombardero");
			}

			int num = 0;
			// The cast drops the fraction, so 7.9 seconds shows as "7".
			num = (int)gunShipTime;
			GUI.Label(new Rect(Screen.width - 301 + 76, 19, 80, 32), "" + num);
		}
	}
	public virtual void DisableHi_Texture() {}
	public virtual void EnableHi_Texture() {}
	/// <summary>
	/// SetMasterVolume and SetMusicVolume both write audio.volume on this object, so the later call
	/// wins; only the saved key differs.
	/// </summary>
	public virtual void SetMasterVolume(float value) {
		audio.volume = value;
		PlayerPrefs.SetFloat("MasterVolume", audio.volume);
	}
	/// <summary>
	/// Only objects tagged Blue, Red or Dynamic_Sound that exist now and have an audio source
	/// change; objects spawned later keep their own volume.
	/// </summary>
	public virtual void SetVoiceVolume(float value) {
		PlayerPrefs.SetFloat("VoiceVolume", value);
		voiceAudio.audio.volume = value;
		GameObject[] array = null;
		array = GameObject.FindGameObjectsWithTag("Blue");
		foreach (GameObject up in array) {
			if (up.audio) {
				up.audio.volume = value;
			}
		}
		array = GameObject.FindGameObjectsWithTag("Red");
		foreach (GameObject uaa in array) {
			if (uaa.audio) {
				uaa.audio.volume = value;
			}
		}

		array = GameObject.FindGameObjectsWithTag("Dynamic_Sound");
		foreach (GameObject uab in array) {
			if (uab.audio) {
				uab.audio.volume = value;
			}
		}
	}
	public virtual void SetMusicVolume(float value) {
		audio.volume = value;
		PlayerPrefs.SetFloat("MusicVolume", value);
	}
	/// <summary>
	/// Difficulty 0 gives 2400, 1 gives 1200 and 2 gives 0; a missing key reads as 0, and any other
	/// value leaves pumpResources unchanged.
	/// </summary>
	public virtual void SetDifficulty() {
		var int_test = PlayerPrefs.GetInt("Game_Difficulty");
		if (int_test == 0) {
			pumpResources = 2400;
		} else if (int_test == 1) {
			pumpResources = 1200;
		} else if (int_test == 2) {
			pumpResources = 0;
		}

	}
	public virtual void Start() {
		LANG = PlayerPrefs.GetInt("LANGUAGE");
		// The macOS and Linux players set noCursor to 1 and the Windows player sets it to 0; on
		// any other platform the field keeps its value.
		if (Application.platform == RuntimePlatform.OSXPlayer) {
			noCursor = 1;
		}

		if (Application.platform == RuntimePlatform.LinuxPlayer) {
			noCursor = 1;
		}

		if (Application.platform == RuntimePlatform.WindowsPlayer) {
			noCursor = 0;
		}

		// GetFloat returns 0 for a missing key, so with nothing saved the volume starts at 0.
		var float_test = PlayerPrefs.GetFloat("MasterVolume");
		audio.volume = float_test;
		backupMusic = audio.clip;
		var float_test2 = PlayerPrefs.GetFloat("VoiceVolume");
		voiceAudio.audio.volume = float_test2;
		// LateUpdate eases the camera toward translatePositions whenever no zoom move is active.
		translatePositions = transform;
		scroll_speedx = 1;
		cargoDropship = GameObject.FindWithTag("Platoon_Load");
		SetDifficulty();
		Check_AndUpdateKeys();
		ManageTips();
		WeaponsEffects = 0;
		// Shadows, FXAA and vsync default to on when nothing is saved; SSR and gamma default to 0,
		// so SSR is off and no gamma is sent.
		var shadows = PlayerPrefs.GetInt("shadows", 1);
		if (shadows == 0) {
			DisableShadows();
		} else {
			EnableShadows();
		}

		var fxaa = PlayerPrefs.GetInt("fxaa", 1);
		if (fxaa == 0) {
			Disable_FXAA();
		} else {
			Enable_FXAA();
		}

		var vsync = PlayerPrefs.GetInt("vsync", 1);
		if (vsync == 1) {
			QualitySettings.vSyncCount = 1;
		} else {
			QualitySettings.vSyncCount = 0;
		}

		SetupWater();
		var gamma = PlayerPrefs.GetFloat("gamma");
		if (gamma > 0) {
			gameObject.SendMessage("setGamma", gamma);
		}

		Check_BDamage();
		var ssr = PlayerPrefs.GetInt("SSR");
		if (ssr == 1) {
			Enable_SSR();
		} else {
			Disable_SSR();
		}

		// The fog component is looked up only when not already set; EnableCinematic does the same.
		if (!FogPrb) {
			FogPrb = (FOWEffect)gameObject.GetComponent(typeof(FOWEffect));
		}

		setupDropships();
	}
	/// <summary>
	/// Lowers panSpeed one step at a time until the point along the mouse ray falls at or below
	/// height 100, or until panSpeed reaches zero.
	/// </summary>
	public virtual void FixZoom(float distance1, Vector3 origem) {
		// Only panSpeed changes; if the first point is already at or below 100, it stays as it
		// was.
		var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		var v = ray.GetPoint(distance1 * panSpeed);
		var vb = v;
		while (vb.y > 100 && panSpeed > 0) {
			panSpeed--;
			vb = ray.GetPoint(distance1 * panSpeed);
		}
	}
	public virtual void LateUpdate() {
		// Zoom is skipped on game over, while a GUI is open, or in cinematic mode, but ignoreClick
		// is still cleared every frame.
		if (GameOver == 0 && GUI_ENABLED == 0 && !Cinematic_Enabled) {
			// A zoom_speed of 0 is replaced with 3 and kept.
			if (zoom_speed == 0) {
				zoom_speed = 3;
			}

			panmul = zoom_speed;
			var keyboard_zoom = 0;
			var input_zoom = 0;
			// Zoom out is tested first, so holding both keys zooms out; keys give a fixed step of
			// 0.1 per frame.
			if (Input.GetKey(ZoomOut_Key)) {
				keyboard_zoom = 1;
				input_zoom = -1;
			} else if (Input.GetKey(ZoomIn_Key)) {
				keyboard_zoom = 1;
				input_zoom = 1;
			}

			Ray ray;
			Vector3 v;
			if ((Input.GetAxis("Mouse ScrollWheel") != 0) || (keyboard_zoom == 1)) {
				if (keyboard_zoom == 0) {
					distance1 = Input.GetAxis("Mouse ScrollWheel");
				} else {
					if (input_zoom == 1) {
						distance1 = 0.1F;
					}

					if (input_zoom == -1) {
						distance1 = -0.1F;
					}

				}

				// Example with levelZoom_Offset 0, height 30, zooming out: panSpeed is 30 * 3 =
				// 90, times panmul 3 gives 270, so the target lies 0.1 * 270 = 27 units back along
				// the ray. At height 80 or more, zooming out gives panSpeed 0, so the target is
				// the camera itself; at height 9 or less, panSpeed is 15 either way.
				if (transform.position.y > 9 + levelZoom_Offset) {
					if (distance1 > 0) {
						panSpeed = (int)transform.position.y;
					} else {
						if (transform.position.y >= 20 + levelZoom_Offset) {
							if (transform.position.y >= 40 + levelZoom_Offset) {
								if (transform.position.y >= 80 + levelZoom_Offset) {
									panSpeed = 0;
								} else {
									panSpeed = (int)(transform.position.y * 4);
								}
							} else {
								panSpeed = (int)(transform.position.y * 3);
							}
						} else {
							panSpeed = (int)(transform.position.y * 4);
						}
					}
				} else {
					panSpeed = 15;
				}

				panSpeed = (int)(panSpeed * panmul);
				// The direction comes from the cursor, but the origin becomes the camera, so zoom
				// moves along the line under the cursor.
				ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				// A nonzero wheelstop blocks new targets until a move settles and clears it.
				if (wheelstop == 0) {
					ray.origin = transform.position;
					v = ray.GetPoint(distance1 * panSpeed);
					// With no offset, zoom in is kept only if the target is at height 8 or more,
					// and zoom out only at 38 or less; a rejected step leaves wheelMove as it was.
					if (levelZoom_Offset == 0) {
						if (distance1 > 0) {
							if (v.y >= 8) {
								wheelPosition = v;
								wheelMove = 1;
							}

						} else {
							if (v.y <= 38) {
								wheelPosition = v;
								wheelMove = 1;
							}

						}

					} else {
						if (distance1 > 0) {
							if (v.y >= levelFloor_Offset) {
								wheelPosition = v;
								wheelMove = 1;
							}

						} else {
							// Here zooming out always moves: any target above height 45 is set to
							// 44.
							if (stopWheelDistance != -1) {
								if (v.y <= 45) {
									wheelPosition = v;
								} else {
									v.y = 44;
									wheelPosition = v;
								}

								wheelMove = 1;
							} else {
								if (v.y <= 38 + levelZoom_Offset) {
									wheelPosition = v;
									wheelMove = 1;
								}

							}

						}

					}

				}

			}

			// Time.deltaTime shrinks with timeScale, so near-frozen time multiplies by 100 to keep
			// the camera moving; at timeScale 0 it still moves nothing.
			if (Time.timeScale <= 0.01F) {
				extraTime = 100;
			} else {
				extraTime = 1;
			}

			if (wheelMove == 1) {
				oldcamposz = mycamera.transform.position;
				mycamera.transform.position = Vector3.Lerp(mycamera.transform.position, wheelPosition, Time.deltaTime * extraTime * myDelta);
				if (wheelrot == 1) {
					var wheel_dir = wheelrot_to - mycamera.transform.position;
					var angle_newdir = Quaternion.LookRotation(wheel_dir);
					mycamera.transform.rotation = Quaternion.Slerp(mycamera.transform.rotation, angle_newdir, Time.deltaTime * extraTime * 3.3F);
				}

				// wht is how far the camera moved this frame, not how far it has left; the lerp
				// step shrinks near the target, and once it is 12 or less the move and rotation
				// end.
				var wht = Vector3.Distance(oldcamposz, mycamera.transform.position);
				if (wht <= 12) {
					wheelstop = 0;
					wheelMove = 0;
					wheelrot = 0;
				}

			} else {
				mycamera.transform.position = Vector3.Lerp(mycamera.transform.position, translatePositions.position, Time.deltaTime * extraTime * myDelta);
			}

		}

		ignoreClick = 0;
	}
	/// <summary>
	/// Example with no offset and stopWheelDistance -1: height 10 gives 0.1 * scroll_speedx, 30
	/// gives 0.2 * scroll_speedx and 50 gives scroll_speedx. A scroll_speedx of 0 gives fixed
	/// speeds of 0.1, 0.3 and 1; exactly 40 falls in the middle band.
	/// </summary>
	public virtual void SetScrollSpeed() {
		if (stopWheelDistance == -1) {
			if (mycamera.position.y < 20 + levelZoom_Offset) {
				if (scroll_speedx == 0) {
					scroll_speed = 0.1F;
				} else {
					scroll_speed = 0.1F * scroll_speedx;
				}

			} else {
				if (mycamera.position.y >= 20 + levelZoom_Offset) {
					if (mycamera.position.y <= 40 + levelZoom_Offset) {
						if (scroll_speedx == 0) {
							scroll_speed = 0.3F;
						} else {
							scroll_speed = 0.2F * scroll_speedx;
						}

					} else if (mycamera.position.y >= 40 + levelZoom_Offset) {
						if (scroll_speedx == 0) {
							scroll_speed = 1;
						} else {
							scroll_speed = 1 * scroll_speedx;
						}

					}
				}
			}
		} else {
			// This branch uses fixed heights of 35 and 46 and ignores levelZoom_Offset.
			if (mycamera.position.y < 35) {
				if (scroll_speedx == 0) {
					scroll_speed = 0.1F;
				} else {
					scroll_speed = 0.1F * scroll_speedx;
				}

			} else {
				if (mycamera.position.y >= 35) {
					if (mycamera.position.y <= 46) {
						if (scroll_speedx == 0) {
							scroll_speed = 0.3F;
						} else {
							scroll_speed = 0.2F * scroll_speedx;
						}

					} else if (mycamera.position.y >= 46) {
						if (scroll_speedx == 0) {
							scroll_speed = 1;
						} else {
							scroll_speed = 1 * scroll_speedx;
						}

					}
				}
			}
		}
	}
	public virtual void CancelZooms() {}
	public virtual void mouseOver_AI() {
		// The flag is cleared on each call and set again only if a Red object is under the cursor
		// this time.
		Showing_AI_Info = 0;
		var etip = PlayerPrefs.GetInt("E_Tip");
		if (etip == 1) {
			// RaycastAll returns every collider within 300 units, so each overlapping Red object
			// gets showInfo.
			var hit2 = Physics.RaycastAll(Camera.main.ScreenPointToRay(Input.mousePosition), 300);
			if (hit2.Length > 0) {
				for (var i = 0; i < hit2.Length; i++) {
					var hit = hit2[i];
					if (hit.collider.gameObject.tag == "Red") {
						Showing_AI_Info = 1;
						hit.collider.gameObject.SendMessage("showInfo");
					}

				}

			}

		}

	}
	/// <summary>
	/// RenderGUI and the map are flipped rather than set, so together with the same flip in
	/// EnableCinematic they return to their earlier state. Roll is reset to 0, pitch to 45, and the
	/// far clip plane saved by EnableCinematic is restored.
	/// </summary>
	public virtual void DisableCinematic() {
		if (!RenderGUI) {
			RenderGUI = true;
			Debug.Log("show mapsystem 2");
			MapSystem.active = true;
		} else {
			RenderGUI = false;
			MapSystem.active = false;
		}
		if (FogPrefab) {
			FogPrb.enabled = true;
		}

		if (DepthF) {
			DepthF.enabled = false;
		}

		Camera cam;
		var tmp_vector = transform.eulerAngles;
		tmp_vector.z = 0;
		transform.eulerAngles = tmp_vector;
		tmp_vector = transform.eulerAngles;
		tmp_vector.x = 45;
		transform.eulerAngles = tmp_vector;
		cam = (Camera)gameObject.GetComponent(typeof(Camera));
		cam.farClipPlane = backClipPlane;
		UpdateInput = true;
		Cinematic_Enabled = false;
	}
	/// <summary>
	/// Unlike the cinematic methods, these two set the GUI state directly rather than flipping it.
	/// </summary>
	public virtual void Hide_GUI_N() {
		RenderGUI = false;
		MapSystem.active = false;
		UpdateInput = false;
	}
	public virtual void Show_GUI_N() {
		RenderGUI = true;
		MapSystem.active = true;
		UpdateInput = true;
	}
	public virtual void EnableCinematic(Vector3 lookto) {
		if (!RenderGUI) {
			RenderGUI = true;
			Debug.Log("show mapsystem 3");
			MapSystem.active = true;
		} else {
			RenderGUI = false;
			MapSystem.active = false;
		}
		var cam = (Camera)gameObject.GetComponent(typeof(Camera));
		// The old far clip plane is kept here for DisableCinematic to restore.
		backClipPlane = cam.farClipPlane;
		cam.farClipPlane = 700;
		if (!FogPrb) {
			FogPrb = (FOWEffect)gameObject.GetComponent(typeof(FOWEffect));
		}

		if (FogPrefab) {
			FogPrb.enabled = false;
		}

		// Depth of field turns on only if the saved DField setting is 1.
		if (PlayerPrefs.GetInt("DField") == 1) {
			if (DepthF) {
				DepthF.enabled = true;
			}
		}

		UpdateInput = false;
		transform.LookAt(lookto);
		Rot_Around = lookto;
		Cinematic_Enabled = true;
	}
	/// <summary>
	/// Destroy takes effect at the end of the frame, so the Red objects can still be found until
	/// then.
	/// </summary>
	public virtual void DeleteUN() {
		if (MapSystem) {
			Destroy(MapSystem);
		}

		if (FogPrefab) {
			Destroy(FogPrefab);
		}

		GameObject[] array = null;
		array = GameObject.FindGameObjectsWithTag("Red");
		foreach (GameObject up in array) {
			Destroy(up);
		}
	}
	/// <summary>
	/// Returns time scale and audio pitch to 1, returns the voices to normal pitch, and turns off
	/// the gray effect.
	/// </summary>
	public virtual void EndBulletTime() {
		Pause = 0;
		Time.timeScale = 1;
		audio.pitch = 1;
		AudioVoices.NormalPitch();
		grayEffect.enabled = false;
	}
}
