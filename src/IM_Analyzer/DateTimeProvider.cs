/*
 * Formats one yyyyMMdd_HHmmss timestamp when the shared Current instance is built, and returns
 * that same string on every read.
 */
using System;

namespace IM_Analyzer {
    class DateTimeProvider {
        public static readonly DateTimeProvider Current = new DateTimeProvider();

        private readonly String resultListTimestamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");

        public String ResultListTimestamp {
            get { return this.resultListTimestamp; }
        }
    }
}
