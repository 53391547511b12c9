/*
 * Keeps nine named UI Text labels showing Portuguese or English strings. Awake looks up the labels
 * by GameObject name, and Update rewrites all nine every frame from the array that matches Idioma.
 * _SetLanguage switches Idioma and saves the choice in PlayerPrefs, so a change shows on the next
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Translator : MonoBehaviour {

	public Language Idioma;

	/// <summary>
	/// Each array needs at least nine entries, in the order Update assigns them: play, quality,
	/// resolution, language, info, update button, update info, check update and channel.
	/// </summary>
	public string[] PortugueseTexts;

	public string[] EnglishTexts;

	private Text PlayText;
	private Text QualidadeText;
	private Text ResolusaoText;
	private Text IdiomaText;
	private Text InfoText;
	private Text textbuttonupdt;
	private Text InfoUpdateText;
	private Text checkUpdateText;
	private Text youtubeChannelText;

	/// <summary>
	/// GameObject.Find returns null for missing or inactive objects, so all nine named objects must
	/// exist, be active and carry a Text component when Awake runs.
	/// </summary>
	void Awake(){
		PlayText = GameObject.Find ("TouchToPlay").GetComponent<Text>();
		QualidadeText = GameObject.Find ("quality").GetComponent<Text>();
		ResolusaoText = GameObject.Find ("reso").GetComponent<Text>();
		IdiomaText = GameObject.Find ("idi").GetComponent<Text>();
		InfoText = GameObject.Find ("infotext").GetComponent<Text>();
		textbuttonupdt = GameObject.Find ("updt").GetComponent<Text>();
		InfoUpdateText = GameObject.Find ("updtText").GetComponent<Text>();
		checkUpdateText = GameObject.Find ("checaratualiza").GetComponent<Text>();
		youtubeChannelText = GameObject.Find ("youtu").GetComponent<Text>();
	}

	void Update(){
		if (Idioma == Translator.Language.Portuguese && PlayText != null) {
			PlayText.text = PortugueseTexts[0];
			QualidadeText.text = PortugueseTexts[1];
			ResolusaoText.text = PortugueseTexts[2];
			IdiomaText.text = PortugueseTexts[3];
			InfoText.text = PortugueseTexts[4];
			textbuttonupdt.text = PortugueseTexts[5];
			InfoUpdateText.text = PortugueseTexts[6];
			checkUpdateText.text = PortugueseTexts[7];
			youtubeChannelText.text = PortugueseTexts[8];
		}

		if (Idioma == Translator.Language.English && PlayText != null) {
			PlayText.text = EnglishTexts[0];
			QualidadeText.text = EnglishTexts[1];
			ResolusaoText.text = EnglishTexts[2];
			IdiomaText.text = EnglishTexts[3];
			InfoText.text = EnglishTexts[4];
			textbuttonupdt.text = EnglishTexts[5];
			InfoUpdateText.text = EnglishTexts[6];
			checkUpdateText.text = EnglishTexts[7];
			youtubeChannelText.text = EnglishTexts[8];
		}
	}

	public enum Language {
		Portuguese,
		English
	};

	/// <summary>
	/// Any value other than 0 picks English, so 5 saves 1 under the "language" key, matching the
	/// enum order.
	/// </summary>
	public void _SetLanguage(int l){
		if (l == 0) {
			Idioma = Translator.Language.Portuguese;
			PlayerPrefs.SetInt("language", 0);
		} else {
			Idioma = Translator.Language.English;
			PlayerPrefs.SetInt("language", 1);
		}
	}

}
