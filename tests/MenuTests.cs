/*
 * Runs the menu on scripted input and checks its output, where even lines hold the labels and odd
 * lines hold the button and stored language of the same frame; two tests build objects directly
 * instead.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

// One class, so that the tests, which share the engine's state, run one at a time.
public class MenuTests {

	static readonly string Portuguese = string.Join(" | ", Menu.PortugueseTexts);
	static readonly string English = string.Join(" | ", Menu.EnglishTexts);

	static string[] Run(string input){
		StringWriter output = new StringWriter();
		Menu.Run(new StringReader(input), output);
		// The output ends with a newline, so the array has one empty last element.
		return output.ToString().Split(Environment.NewLine);
	}

	[Fact]
	public void TouchButtonSetsPressedAndTrigger(){
		string[] lines = Run("down\nup\ndown\n");
		Assert.StartsWith("Pressed=True PressedTrigger=True ", lines[1]);
		Assert.StartsWith("Pressed=False PressedTrigger=False ", lines[3]);
		Assert.StartsWith("Pressed=True PressedTrigger=True ", lines[5]);
	}

	[Fact]
	public void ReleaseLeavesTriggerForItsReader(){
		// Without the frame loop, nothing clears PressedTrigger after the release.
		FixedButton button = new GameObject("Button").AddComponent<FixedButton>();
		button.OnPointerDown(new PointerEventData());
		button.OnPointerUp(new PointerEventData());
		Assert.False(button.Pressed);
		Assert.True(button.PressedTrigger);
	}

	[Fact]
	public void FrameWritesTheTextsIntoTheLabelsInOrder(){
		Assert.Equal(Portuguese, Run("\n")[0]);
	}

	/// <summary>
	/// Passes as long as Update on a Translator that never got Awake throws nothing.
	/// </summary>
	[Fact]
	public void UpdateBeforeAwakeWritesNothing(){
		GameObject menu = new GameObject("Menu");
		menu.AddComponent<Translator>();
		menu.SendMessage("Update");
	}

	[Fact]
	public void SetLanguageSwitchesOnTheNextFrameAndStoresIt(){
		// Expects 7 to show English and store 1, like 1 does.
		string[] lines = Run("1\n0\n7\n");
		Assert.Equal(English, lines[0]);
		Assert.EndsWith(" language=1", lines[1]);
		Assert.Equal(Portuguese, lines[2]);
		Assert.EndsWith(" language=0", lines[3]);
		Assert.Equal(English, lines[4]);
		Assert.EndsWith(" language=1", lines[5]);
	}
}
