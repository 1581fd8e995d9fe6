// Stand-in for the EasySave save/load library as the hangar and load-menu scripts use it: float
// arrays saved to files, file and folder checks, folder removal. Files are plain text, one number
// per line (invariant culture, round-trip precision). Relative paths such as
// "MySaves/Slot1/hangar.txt" are taken under Application.persistentDataPath.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

public static class EasySave
{
    public enum Mode { Human }

    static string Full(string path)
    {
        if (path == null) throw new ArgumentNullException("path");
        return Path.IsPathRooted(path) ? path : Path.Combine(Application.persistentDataPath, path);
    }

    // Writes (or overwrites) the file, creating its folders as needed.
    public static void save(float[] data, string path, Mode mode)
    {
        if (data == null) throw new ArgumentNullException("data");
        string file = Full(path);
        string dir = Path.GetDirectoryName(file);
        if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
        File.WriteAllLines(file, data.Select(v => v.ToString("R", CultureInfo.InvariantCulture)));
    }

    // A missing file throws FileNotFoundException: the callers check fileExists first where a
    // slot may be empty.
    public static float[] loadFloatArray(string path)
    {
        string file = Full(path);
        if (!File.Exists(file)) throw new FileNotFoundException("EasySave: no saved file " + path, file);
        return File.ReadAllLines(file)
            .Where(line => line.Trim().Length > 0)
            .Select(line => float.Parse(line.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture))
            .ToArray();
    }

    public static bool fileExists(string path) { return File.Exists(Full(path)); }

    public static bool folderExists(string path) { return Directory.Exists(Full(path)); }

    // Removes the folder and everything in it; a missing folder is left alone.
    public static void deleteFolder(string path)
    {
        string dir = Full(path);
        if (Directory.Exists(dir)) Directory.Delete(dir, true);
    }
}
