/*
 * Gathers regex patterns and two static converters for reshaping chat history markup. One
 * converter rewrites a matched image tag as a standard HTML img element, and the other
 * HTML-encodes plain text. Every compiled pattern uses multiline mode, so ^ and $ anchor at each
 * line.
 */
using System;
using System.Text.RegularExpressions;

namespace IM_Analyzer {
    partial class IcqHelper {
        private const String fileTransferName = "name";
        private const String fileTransferPath = "path";
        public const String TextColumnName = "subject";

        static RegexOptions regexOptions = RegexOptions.Multiline;
        static Regex htmlRegex = new Regex("^(.+)<[^>]+>(.+)<[^>]+>(.*)$", regexOptions);
        /// <summary>
        /// Unlike the patterns around it, this is kept as a string, and its group 7 captures the
        /// type attribute.
        /// </summary>
        static String imageRegexExp = "^(.+)<IMG src=\"([^\"]+?)\" width=\"(.+)\" height=\"(.+)\" alt=\"(.+)\" title=\"(.+)\" type=\"(.+)\">(.+)$";
        static Regex sendFileRegex = new Regex(@"^.*Send file button press:[^\|]+\|[^>]+>([^<]+)<.*$", regexOptions);
        /// <summary>
        /// Group 1 is the link URL; greedy matching makes group 2 the text after the last ";|".
        /// </summary>
        static Regex receiveFileRegex = new Regex(@"^.*File sent:[^\|]+\|[^<]+<a\shref=\""([A-Za-z]+://[^\""]+)\"".+>.+;\|(.+)$", regexOptions);
        /// <summary>
        /// For bold "File sent:" markup, group 1 is the URL and group 2 the anchor text.
        /// </summary>
        static Regex receiveFileRegex2 = new Regex(@"^.*<b>File sent:<\/b>[^<]+<a\shref=\""([A-Za-z]+://[^\""]+)\"">(.+)<\/a>.*$", regexOptions);

        static MatchEvaluator transformImageToHtmlFormat = new MatchEvaluator(TransformImageToHtmlFormat);
        static Func<String, String> transformTextToHtmlFormat = TransformTextToHtmlFormat;

        /// <summary>
        /// Re-emits groups 1–6 and 8 in order and drops group 7, so the type attribute is lost.
        /// </summary>
        static String TransformImageToHtmlFormat(Match match) {
            return String.Format("{0}<img src=\"{1}\" width=\"{2}\" height=\"{3}\" alt=\"{4}\" title=\"{5}\">{6}",
                match.Groups[1].Value, match.Groups[2].Value, match.Groups[3].Value, match.Groups[4].Value,
                match.Groups[5].Value, match.Groups[6].Value, match.Groups[8].Value);
        }

        /// <summary>
        /// Escapes characters such as &lt;, &gt; and &amp; so the text displays literally inside
        /// HTML.
        /// </summary>
        static String TransformTextToHtmlFormat(String text) {
            return System.Net.WebUtility.HtmlEncode(text);
        }
    }
}
