/*
 * Checks that the keyboard answer, read line by line from the console, loads Reussi for three
 * spellings and shows Dommage on a scene that stays Test for a misspelt fourth.
 */
using UnityEngine.UI;
using Xunit;

public class KeyboardTests
{
    [Fact]
    public void OnlySuppliceInThreeSpellingsLoadsReussi()
    {
        // Each OpenKeyboard takes the next line: the loop uses the first three and the wrong
        // answer uses the last.
        Console.SetIn(new StringReader("Supplice\nSUPPLICE\nsupplice\nSuplice\n"));
        for (var right = 0; right < 3; right++)
        {
            var rightAnswer = Keyboard();
            rightAnswer.OpenKeyboard();
            Play.Frames(1);
            Assert.Equal("Reussi", Play.Scene);
            Assert.Equal("?", rightAnswer.txt.text);
        }

        var wrongAnswer = Keyboard();
        Play.Frames(1);
        Assert.Equal("?", wrongAnswer.txt.text);
        wrongAnswer.OpenKeyboard();
        Play.Frames(1);
        Assert.Equal("Dommage", wrongAnswer.txt.text);
        Assert.Equal("Test", Play.Scene);
    }

    static SaisieClavier Keyboard()
    {
        Play.NewScene();
        var keyboard = Play.Add<SaisieClavier>();
        keyboard.txt = Play.Add<Text>();
        keyboard.txt.text = "?";
        return keyboard;
    }
}
