// Each script played as Unity plays it, through example/Program.Play.
using System;
using System.IO;
using System.Linq;
using Xunit;

/// <summary>
/// Plays each script through Program.Play and checks the texts it leaves in C1-C4 and Msg. One
/// theory checks what Start shows, one deals random digits twenty times while capturing the
/// console, and the rest feed typed digits to the input fields.
/// </summary>
public class ScriptTests
{
	[Theory]
	[InlineData("UITextChange")]
	[InlineData("GuessNum")]
	[InlineData("ButtonClick")]
	[InlineData("InputText")]
	[InlineData("BtnEvent1")]
	public void StartShowsTheAnswer(string script)
	{
		// With nothing typed, the inputs stay empty, and [..4] keeps only C1-C4.
		Assert.Equal(new[] { "4", "3", "2", "1" }, Program.Play(script)[..4]);
	}

	[Fact]
	public void RandomNumDealsFourDifferentDigitsAndLogsEachPick()
	{
		// the picks are random: a few deals, so that a repeated or out-of-range pick shows
		TextWriter stdout = Console.Out;
		for (int run = 0; run < 20; run++)
		{
			var log = new StringWriter();
			Console.SetOut(log);
			string[] shown = Program.Play("RandomNum")[..4];
			// Restored before the asserts, so a failing assert leaves the console writing to
			// stdout.
			Console.SetOut(stdout);

			Assert.Equal(4, shown.Distinct().Count());
			Assert.All(shown, digit => Assert.InRange(int.Parse(digit), 0, 9));
			// Each logged line's second space-separated word must match the shown digit at the
			// same position. Trim drops a trailing '\r'.
			Assert.Equal(shown, log.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(line => line.Split(' ')[1].Trim()));
		}
	}

	[Fact]
	public void InputTextEchoesTheGuess()
	{
		Assert.Equal("5678", Program.Play("InputText", "5", "6", "7", "8")[4]);
	}

	[Theory]
	[InlineData("4A0B", "4", "3", "2", "1")]
	[InlineData("0A4B", "1", "2", "3", "4")]
	[InlineData("2A1B", "4", "1", "2")]
	public void ClickTestScoresTheGuess(string score, params string[] guess)
	{
		Assert.Equal(score, Program.Play("BtnEvent1", guess)[4]);
	}
}
