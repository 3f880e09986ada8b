/*
 * Tests the helpers for temp-file paths and ICQ message conversion. Private static fields of
 * IcqHelper are read through reflection. The path test takes the marker path apart to recover its
 * timestamp. It then checks that the result-list path uses that same stamp and that the marker
 * path stays the same a second later.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using IM_Analyzer;
using Xunit;

public class IM_AnalyzerTests
{
    [Fact]
    public void MarkerAndResultListShareOneTimestampInTheTempFolder()
    {
        string temp = Path.GetTempPath();
        string marker = EmbeddedHelper.BfiaTerminatedMarkerFilepath;
        Assert.StartsWith(temp, marker);
        Assert.EndsWith("_bfiaTerminated.tmp", marker);
        // Removes the temp prefix and the fixed suffix, so a temp of C:\T\ and a marker of
        // C:\T\20200302_153000_bfiaTerminated.tmp leave 20200302_153000.
        string stamp = marker.Substring(temp.Length, marker.Length - temp.Length - "_bfiaTerminated.tmp".Length);
        Assert.NotEmpty(stamp);
        Assert.Equal(temp + stamp + "_res.txt", EmbeddedHelper.BfiaResultListFilepath);

        // If the seconds-resolution stamp were rebuilt on each access, waiting over one second
        // would change the path.
        Thread.Sleep(1100);
        Assert.Equal(marker, EmbeddedHelper.BfiaTerminatedMarkerFilepath);
    }

    [Fact]
    public void IcqImageTagBecomesHtmlImage()
    {
        BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Static;
        string pattern = (string)typeof(IcqHelper).GetField("imageRegexExp", flags).GetValue(null);
        MatchEvaluator evaluator = (MatchEvaluator)typeof(IcqHelper).GetField("transformImageToHtmlFormat", flags).GetValue(null);

        string html = Regex.Replace("look <IMG src=\"a.png\" width=\"16\" height=\"9\" alt=\"smile\" title=\"Smile\" type=\"gif\"> here", pattern, evaluator);

        // The expected tag is lowercase, and type is dropped while the other attributes keep their
        // order.
        Assert.Equal("look <img src=\"a.png\" width=\"16\" height=\"9\" alt=\"smile\" title=\"Smile\"> here", html);
    }

    [Fact]
    public void IcqFileSentLineGivesLinkAndName()
    {
        Regex regex = (Regex)typeof(IcqHelper).GetField("receiveFileRegex2", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        // Group 1 must capture the href and group 2 the link text.
        Match match = regex.Match("<b>File sent:</b> to Bob <a href=\"http://files.example/r1\">report.doc</a>");

        Assert.Equal("http://files.example/r1", match.Groups[1].Value);
        Assert.Equal("report.doc", match.Groups[2].Value);
    }
}
