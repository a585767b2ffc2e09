/*
 * Keeps three player settings (an interstitial counter, a sound level and a nickname) in small
 * text files through the FileWriter on the same object. Awake loads them into public fields, and
 * each setter writes the file before it updates the field.
 */
using UnityEngine;

public class FileHelper : MonoBehaviour {
    public FileWriter fw;
    public int interstitialCount;
    public string currentPseudo;
    public float soundLevel;
    public FileHelper() {
    }
    public virtual void Awake() {
        string fileData = null;
        fw = (FileWriter) this.GetComponent(typeof(FileWriter));
        // Missing files are created with defaults first, so each read below finds a file. A value
        // that fails to parse leaves its field at zero.
        if (!fw.fileExists("interstitial.txt")) fw.writeFile("interstitial.txt", "1");
        fileData = fw.readFile("interstitial.txt");
        System.Int32.TryParse(fileData, out interstitialCount);
        if (!fw.fileExists("soundlevel.txt")) fw.writeFile("soundlevel.txt", "1.0");
        fileData = fw.readFile("soundlevel.txt");
        // The invariant culture keeps the decimal separator the same as setSoundLevel writes it,
        // whatever the device locale.
        System.Single.TryParse(fileData, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out soundLevel);
        if (!fw.fileExists("pseudo.txt")) fw.writeFile("pseudo.txt", string.Empty);
        currentPseudo = fw.readFile("pseudo.txt");
    }
    public virtual void setSoundLevel(float soundlevel) {
        fw.writeFile("soundlevel.txt", soundlevel.ToString(System.Globalization.CultureInfo.InvariantCulture));
        System.Single.TryParse(soundlevel.ToString(System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out soundLevel);
    }
    public virtual void increaseInterstitialCount() {
        fw.writeFile("interstitial.txt", (interstitialCount + 1).ToString());
        interstitialCount++;
    }
    public virtual void setPseudo(string pseudo) {
        fw.writeFile("pseudo.txt", pseudo);
        currentPseudo = pseudo;
    }
}
