/*
 * Builds paths in the temp directory for a termination marker file and a result list file. Both
 * names are prefixed with the current result-list timestamp, so paths built under one timestamp
 * match each other.
 */
using System;
using System.IO;

namespace IM_Analyzer {
    static class EmbeddedHelper {
        private static String TmpFileExtension = ".htm";
        private static String BfiaTerminatedMarker = "bfiaTerminated.tmp";
        private static String BfiaResultListFile = "res.txt";

        private static String Timestamp {
            get { return DateTimeProvider.Current.ResultListTimestamp; }
        }

        public static String BfiaTerminatedMarkerFilepath {
            // Path.GetTempPath ends with a separator, so this yields e.g.
            // <temp>/<timestamp>_bfiaTerminated.tmp.
            get { return String.Format("{0}{1}_{2}", Path.GetTempPath(), Timestamp, BfiaTerminatedMarker); }
        }

        public static String BfiaResultListFilepath {
            get { return String.Format("{0}{1}_{2}", Path.GetTempPath(), Timestamp, BfiaResultListFile); }
        }
    }
}
