/*
 * Drives the game through the host's Press, as typed lines would, and checks the texts left on its
 * Text fields. xUnit builds a new instance for each test, so the constructor gives each one a
 * freshly loaded scene 0.
 */
using System.IO;
using Xunit;

public class GameTests
{
    public GameTests()
    {
        Program.Start();
    }

    static void Play(string lines)
    {
        // The words are split on single spaces, and each one runs an Update frame, even a word
        // that names no button.
        foreach (string line in lines.Split(' '))
        {
            Program.Press(line);
        }
    }

    [Fact]
    public void FoundWordsScoreTheirLength()
    {
        Play("M E R T Send");
        Assert.Equal("Başarılı 400 puan alındı", Program.game.uyari.text);
        Assert.Equal("MERT\n", Program.game.kelimelerListesiText.text);
        Play("T A M E R Send");
        // The score adds up across words: 400 for MERT plus 500 for TAMER gives 900.
        Assert.Equal("900", Program.game.scoreText.text);
        Assert.Equal("MERT\nTAMER\n", Program.game.kelimelerListesiText.text);
    }

    [Fact]
    public void UsedAndUnknownWordsScoreNothing()
    {
        Play("M E R T Send M E R T Send");
        Assert.Equal("Bu kelime zaten kullanıldı", Program.game.uyari.text);
        Assert.Equal("400", Program.game.scoreText.text);
        Play("Send");
        Assert.Equal("Bu kelime bulunamadı", Program.game.uyari.text);
        Assert.Equal("400", Program.game.scoreText.text);
    }

    [Fact]
    public void LetterCountsOnceUntilClear()
    {
        Play("A A");
        Assert.Equal("A", Program.game.yazilan.text);
        Play("Clear A");
        Assert.Equal("A", Program.game.yazilan.text);
    }

    [Fact]
    public void RestartStartsAFreshGame()
    {
        Play("M E R T Send Restart");
        Assert.Equal("0", Program.game.scoreText.text);
        Assert.Equal("", Program.game.kelimelerListesiText.text);
        Play("M E R T Send");
        Assert.Equal("400", Program.game.scoreText.text);
    }

    [Fact]
    public void ExitStopsTheHost()
    {
        // Main loads scene 0 again and reads Exit first. Once running is false, the loop stops
        // before reading M, so no letter is typed.
        System.Console.SetIn(new StringReader("Exit\nM\n"));
        Program.Main();
        Assert.False(Program.running);
        Assert.Equal("", Program.game.yazilan.text);
    }
}
