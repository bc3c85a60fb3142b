/*
 * Feeds each row's commands, joined by newlines, to Program.Run and checks the tail of what it
 * prints; Run prints one line before reading and one after each command.
 */
using System.IO;
using Xunit;

// The engine's state is static, so the tests stay in one class.
public class Tests
{
    // One row a job: its commands, and the last lines that they print.
    [Theory]
    [InlineData("Level_1 x=1.25 force=0  \n", "click OnButtonPress 1", "frame 0.5 1", "frame 0.25 -1")]
    [InlineData("Startmenu x=0 force=300 Jump \n", "hit Player Ground", "frame 0.5 0 space", "frame 0.5 0 space")]
    [InlineData("Level_2 x=0 force=0  \n", "click OnButtonPress 2", "frame 0.5 1", "hit Player Death")]
    [InlineData("Level_1 x=0 force=0  \nLevel_2 x=0 force=0  \nLevel_3 x=0 force=0  \nLevel_4 x=0 force=0  \nEnd x=0 force=0  \nEnd x=0 force=0  \n",
        "click OnButtonPress 1", "hit Ground Finish", "hit Player Finish", "hit Player Finish", "hit Player Finish", "hit Player Finish", "hit Player Finish")]
    [InlineData("Level_3 x=0 force=0  \nLevel_3 x=0 force=0  \n", "click OnButtonPress 3", "click OnButtonPress 7")]
    [InlineData("Startmenu x=0 force=0  Springe wenn du die Plattform berührt hast wieder\n", "click onCallForHelpl")]
    [InlineData("Level_2 x=0 force=0  \nStartmenu x=0 force=0  \n", "click OnButtonPress 2", "frame 2.5 0", "frame 2.25 0", "frame 0.25 0")]
    public void Plays(string lines, params string[] commands)
    {
        // Set to "\n" so that lines end as in the expected strings, also where the system line
        // break is "\r\n".
        StringWriter output = new StringWriter { NewLine = "\n" };
        Program.Run(new StringReader(string.Join("\n", commands)), output);
        // Only the end is compared: the fourth row gives six of the eight lines that its seven
        // commands print.
        Assert.EndsWith(lines, output.ToString());
    }
}
