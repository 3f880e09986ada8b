/*
 * Wraps an AbstractDataSource with a read position, a dispose flag and progress events.
 */
using System;

namespace SimpleCarver
{
    sealed partial class DataSource : IDisposable, IDataSourceProvider, IProgressReadingSender
    {
        /// <summary>
        /// 2097152 is 2 * 1024 * 1024 bytes.
        /// </summary>
        public const int ReadBufferSize = 2097152;

        private volatile bool disposeTime;
        private ForensicCarver.IO.AbstractDataSource dataSource;
        private long position;

        public event ProgressReadingHandler ProgressSent;
    }
}
