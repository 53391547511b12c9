/*
 * Drives the menu from text: it makes a named Text label for each LabelNames entry and a Menu
 * object holding a Translator and a FixedButton, then sends Awake. Each input line is one frame:
 * down or up goes to the button, an integer goes to _SetLanguage, and anything else does nothing.
 * After that, Update is sent and two lines are written: the labels, then the button and stored
 * language state.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

// Plays the engine's part: builds the menu, sends Awake, then runs one frame per line read.
public static class Menu {

	/// <summary>
	/// Index i here matches index i in both text arrays, and the tests compare the joined labels
	/// with the joined texts.
	/// </summary>
	static readonly string[] LabelNames = { "TouchToPlay", "quality", "reso", "idi", "infotext", "updt", "updtText", "checaratualiza", "youtu" };
	public static readonly string[] PortugueseTexts = { "Toque para jogar", "Qualidade", "Resolução", "Idioma", "Sobre", "Atualizar", "Nova versão", "Buscar atualização", "Canal no YouTube" };
	public static readonly string[] EnglishTexts = { "Touch to play", "Quality", "Resolution", "Language", "About", "Update", "New version", "Check for update", "YouTube channel" };

	static void Main() => Run(Console.In, Console.Out);

	public static void Run(TextReader input, TextWriter output){
		Text[] labels = LabelNames.Select(n => new GameObject(n).AddComponent<Text>()).ToArray();
		GameObject menu = new GameObject("Menu");
		Translator translator = menu.AddComponent<Translator>();
		translator.PortugueseTexts = PortugueseTexts;
		translator.EnglishTexts = EnglishTexts;
		FixedButton button = menu.AddComponent<FixedButton>();
		menu.SendMessage("Awake");

		for (string line; (line = input.ReadLine()) != null;) {
			if (line == "down")
				button.OnPointerDown(new PointerEventData());
			else if (line == "up")
				button.OnPointerUp(new PointerEventData());
			else if (int.TryParse(line, out int l))
				translator._SetLanguage(l);
			menu.SendMessage("Update");
			output.WriteLine(string.Join(" | ", labels.Select(t => t.text)));
			// A language that was never stored prints as -1.
			output.WriteLine($"Pressed={button.Pressed} PressedTrigger={button.PressedTrigger} language={PlayerPrefs.GetInt("language", -1)}");
			// Cleared after printing, so the next frame's line shows True only if that frame sets
			// it again.
			button.PressedTrigger = false;
		}
	}
}
