/*
 * Declares the settings SimAnalyzer uses to find its data: an uninstall registry branch and key
 * name, the sim and history subfolder names, regexes for profiles and history files, and the
 * searchEmpirics list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Be.Windows.Forms;
using System.Text.RegularExpressions;
using Microsoft.Win32;


sealed class SimAnalyzer : BaseAnalyzer
{
    private const string uninstallRegistryBranch = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\SIM";
    private const string uninstallKeyName = "Uninstall";
    private const string simSubDir = "sim";
    private const string historySubDir = "history";

    private readonly Regex profileRegex;
    private readonly Regex historyFileRegex;
    private readonly string empiricOne;
    private readonly string empiricTwo;
    private readonly List<string> searchEmpirics = new List<string>();
}
