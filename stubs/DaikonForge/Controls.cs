// Stand-in for the Daikon Forge GUI controls (dfControl, dfButton, dfCheckbox, dfPanel, dfLabel,
// dfTextureSprite, dfListbox, dfScrollPanel, dfDropdown, dfSlider) and their dfMouseEventArgs as
// the game's menu scripts use them. Controls are components on GameObjects; a control's events go
// to every script on the same GameObject that defines a handler of the event's name, taking
// (dfControl, args) or no parameters.
// Host side: Click plays the user's mouse, dfSlider.Value and dfDropdown.SelectedIndex play a
// value change.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

// Only a parameter type in the game's scripts.
public class dfMouseEventArgs { }

public class dfControl : MonoBehaviour
{
    bool isEnabled = true;
    bool isInteractive = true;

    // A disabled control takes no mouse input.
    public bool IsEnabled { get { return isEnabled; } set { isEnabled = value; } }
    public bool IsInteractive { get { return isInteractive; } set { isInteractive = value; } }

    // Visibility is the GameObject's own active state: hiding deactivates the object, and
    // activating the object shows the control.
    public bool IsVisible
    {
        get { return gameObject != null && gameObject.activeSelf; }
        set { gameObject.SetActive(value); }
    }

    // ---- host side: the user's mouse. It returns false when the control takes no input
    // (destroyed, component disabled, IsEnabled/IsInteractive false, or not active in the scene).
    public bool Click() { return Mouse("OnClick", OnClicking); }

    public float Height { get; set; }

    public bool TakesInput
    {
        get { return this && enabled && isEnabled && isInteractive && gameObject.activeInHierarchy; }
    }

    // What the control itself does on a click before its handlers hear of it.
    protected virtual void OnClicking() { }

    bool Mouse(string handler, Action before)
    {
        if (!TakesInput) return false;
        if (before != null) before();
        Raise(handler, new dfMouseEventArgs());
        return true;
    }

    // Calls handlerName on every script of this control's GameObject that defines it, passing
    // (this, arg) to a handler taking those, and nothing to one taking no parameters. An exception
    // in one handler is logged and the others still run.
    protected void Raise(string handlerName, object arg)
    {
        if (!this) return;
        object[] full = { this, arg };
        foreach (MonoBehaviour script in gameObject.components.OfType<MonoBehaviour>().ToArray())
        {
            if (!script) continue;
            MethodInfo method = FindHandler(script.GetType(), handlerName, full);
            if (method == null) continue;
            object[] args = method.GetParameters().Length == 0 ? new object[0] : full;
            try
            {
                if (method.Invoke(script, args) is IEnumerator routine) script.StartCoroutine(routine);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
        }
    }

    static MethodInfo FindHandler(Type type, string name, object[] full)
    {
        for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
        {
            MethodInfo[] named = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                .Where(m => m.Name == name).ToArray();
            MethodInfo match = named.FirstOrDefault(m => Accepts(m.GetParameters(), full))
                ?? named.FirstOrDefault(m => m.GetParameters().Length == 0);
            if (match != null) return match;
        }
        return null;
    }

    static bool Accepts(ParameterInfo[] ps, object[] args)
    {
        if (ps.Length != args.Length) return false;
        for (int i = 0; i < ps.Length; i++)
            if (args[i] == null ? ps[i].ParameterType.IsValueType : !ps[i].ParameterType.IsInstanceOfType(args[i])) return false;
        return true;
    }
}

public class dfButton : dfControl
{
    public string text { get; set; } = "";
    public Color textColor { get; set; } = Color.white;

    // Also reached by SendMessage("DisableButton") / SendMessage("EnableButton").
    public void DisableButton() { IsEnabled = false; }
    public void EnableButton() { IsEnabled = true; }
}

// A click toggles the box before the OnClick handlers run, so they read the new state.
public class dfCheckbox : dfControl
{
    public bool isChecked { get; set; }
    protected override void OnClicking() { isChecked = !isChecked; }
}

public class dfPanel : dfControl { }

public class dfLabel : dfControl
{
    public string Text { get; set; } = "";
    public float TextScale { get; set; } = 1f;
}

public class dfTextureSprite : dfControl
{
    public Texture2D Texture { get; set; }
}

// Setting SelectedIndex to a new value calls OnSelectedIndexChanged(dfControl, int) on the scripts
// of the list's GameObject.
public class dfListbox : dfControl
{
    int selectedIndex = -1;
    public string[] Items { get; set; } = new string[0];
    public void AddItem(string item) { Items = Items.Concat(new[] { item }).ToArray(); }
    public int SelectedIndex
    {
        get { return selectedIndex; }
        set
        {
            if (value == selectedIndex) return;
            selectedIndex = value;
            Raise("OnSelectedIndexChanged", value);
        }
    }
}

public class dfScrollPanel : dfControl
{
    public Vector2 ScrollPosition { get; set; }
    public void ScrollToTop() { ScrollPosition = new Vector2(ScrollPosition.x, 0f); }
}

// Setting SelectedIndex (from a script or from the host) to a new value calls
// OnSelectedIndexChanged(dfControl, int) on the scripts of the dropdown's GameObject.
public class dfDropdown : dfControl
{
    readonly List<string> items = new List<string>();
    int selectedIndex = -1;

    public string[] Items { get { return items.ToArray(); } }
    public void AddItem(string item) { items.Add(item); }

    // -1 means nothing selected.
    public int SelectedIndex
    {
        get { return selectedIndex; }
        set
        {
            if (value < -1 || value >= items.Count)
                throw new ArgumentOutOfRangeException("SelectedIndex", value, "dropdown has " + items.Count + " items");
            if (value == selectedIndex) return;
            selectedIndex = value;
            Raise("OnSelectedIndexChanged", value);
        }
    }
}

// Not named by the game's files; it is the slider the volume and gamma scripts sit on. Setting
// Value to a new value calls OnValueChanged(dfControl, float) on the scripts of its GameObject.
public class dfSlider : dfControl
{
    float value;
    public float Value
    {
        get { return value; }
        set
        {
            if (value == this.value) return;
            this.value = value;
            Raise("OnValueChanged", value);
        }
    }
}
