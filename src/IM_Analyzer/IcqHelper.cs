using System;
using System.Text.RegularExpressions;

namespace IM_Analyzer {
    partial class IcqHelper {
        private const String fileTransferName = "name";
        private const String fileTransferPath = "path";
        public const String TextColumnName = "subject";

        /// <summary>
        /// ExplicitCapture makes the unnamed groups in these patterns non-capturing, so only named
        /// groups are captured.
        /// </summary>
        static RegexOptions regexOptions = RegexOptions.Multiline | RegexOptions.ExplicitCapture;
        /// <summary>
        /// Greedy groups make the first group take text up to the second-to-last tag on a line.
        /// </summary>
        static Regex htmlRegex = new Regex("^(.+)<[^>]+>(.+)<[^>]+>(.*)$", regexOptions);
        static String imageRegexExp = "^(.+)<IMG src=\"([^\"]+?)\" width=\"(.+)\" height=\"(.+)\" alt=\"(.+)\" title=\"(.+)\" type=\"(.+)\">(.+)$";
        static Regex sendFileRegex = new Regex(@"^.*Send file button press:[^\|]+\|[^>]+>([^<]+)<.*$", regexOptions);
        static Regex receiveFileRegex = new Regex(@"^.*File sent:[^\|]+\|[^<]+<a\shref=\""([A-Za-z]+://[^\""]+)\"".+>.+;\|(.+)$", regexOptions);
        /// <summary>
        /// Covers the bold "File sent:" form, where the file name is the anchor text.
        /// </summary>
        static Regex receiveFileRegex2 = new Regex(@"^.*<b>File sent:<\/b>[^<]+<a\shref=\""([A-Za-z]+://[^\""]+)\"">(.+)<\/a>.*$", regexOptions);

        static MatchEvaluator transformImageToHtmlFormat = new MatchEvaluator(TransformImageToHtmlFormat);
        static Func<String, String> transformTextToHtmlFormat = TransferText;
    }
}
