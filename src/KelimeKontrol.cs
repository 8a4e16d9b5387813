/*
 * Runs a word-building game in which each of six letter buttons appends its letter to the current
 * word and then disables itself. Send checks the built word against a fixed word list, rejects
 * words already accepted, and adds the word's length to the score. Send and Clear both empty the
 * word and re-enable every button through BtnSetActive. Update redraws the word and the score each
 * frame.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class KelimeKontrol : MonoBehaviour
{

    public Text yazilan;
    public Text scoreText;
    public Text uyari;
    string kelimem;
    /// <summary>
    /// Counts accepted letters, and the display multiplies it by 100, so accepting "TAMER" adds 5
    /// and shows as 500 more points.
    /// </summary>
    int score;
    public Text kelimelerListesiText;

    public Button mBtn;
    public Button rBtn;
    public Button tBtn;
    public Button uBtn;
    public Button aBtn;
    public Button eBtn;

    string[] kelimeler = {"MERT", "MURAT", "EMRET", "TAM", "TAMER", "MERA", "MART", "MET","MUT","MAT", "MATUR", "MERMER", "TAM", "TER", "TUR", "TURA","TEMA", "RAM", "RE", "RUM", "RA", "UR", "UMAR", "AT", "RAT","ER"};

    /// <summary>
    /// Holds accepted words so that Send can refuse a word submitted a second time.
    /// </summary>
    List<string> kelimelerim = new List<string>();



    // Start is called before the first frame update
    void Start()
    {
        kelimem = "";
        yazilan.text = "";
        scoreText.text = "";
        uyari.text = "";
        score = 0;
        kelimelerim.Add("");
        kelimelerListesiText.text = "";
        BtnSetActive();
    }

    // Update is called once per frame
    void Update()
    {
        print(kelimem);
        yazilan.text = kelimem;
        scoreText.text = (score * 100).ToString();
    }

    public void Send()
    {
        // IndexOf needs an exact, case-sensitive match, which works because the letter methods
        // only append uppercase letters.
        if(System.Array.IndexOf(kelimeler,kelimem) != -1)
        {
            if (!kelimelerim.Contains(kelimem))
            {
                kelimelerim.Add(kelimem);
                kelimelerListesiText.text += kelimem + "\n";
                score = score + kelimem.Length;
                print("success " + (score * 100));
                uyari.text = "Başarılı " + (kelimem.Length * 100) + " puan alındı";
                kelimem = "";
            }
            else
            {
                uyari.text = "Bu kelime zaten kullanıldı";
                kelimem = "";
            } 
        }
        else
        {
            uyari.text = "Bu kelime bulunamadı";
            kelimem = "";
        }
        // Every branch empties the word, so all letters become available again.
        BtnSetActive();
    }

    public void M()
    {
        kelimem = kelimem + "M";
        // The button stays disabled until Send or Clear calls BtnSetActive, so M can appear at
        // most once per attempt.
        mBtn.interactable = false;
    }
    public void U()
    {
        kelimem = kelimem + "U";
        uBtn.interactable = false;
    }
    public void A()
    {
        kelimem = kelimem + "A";
        aBtn.interactable = false;
    }
    public void T()
    {
        kelimem = kelimem + "T";
        tBtn.interactable = false;
    }
    public void E()
    {
        kelimem = kelimem + "E";
        eBtn.interactable = false;
    }
    public void R()
    {
        kelimem = kelimem + "R";
        rBtn.interactable = false;
    }
    public void Clear()
    {
        kelimem = "";
        BtnSetActive();
    }

    void BtnSetActive()
    {
        mBtn.interactable = true;
        rBtn.interactable = true;
        tBtn.interactable = true;
        uBtn.interactable = true;
        aBtn.interactable = true;
        eBtn.interactable = true;
    }

    public void Exit()
    {
        Application.Quit();
    }
    public void Restart()
    {
        // Reloads the scene at build index 0, which recreates this component and resets the score
        // and the accepted words.
        SceneManager.LoadScene(0);
    }
}
