// Language codes stored in LANG (PlayerPrefs key "LANGUAGE"); 0 is English, as in slot_load.cs.
public static class LANGUAGE {
	public const int ENGLISH = 0;
}
