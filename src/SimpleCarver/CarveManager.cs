/*
 * Holds the carvers to run, the IDataSourceProvider reader, a DeviceAnalyzer and a cancel event.
 */
using System.Collections.Generic;

namespace SimpleCarver
{
    sealed class CarveManager
    {
        private IList<Carver> requiredCarvers;
        /// <summary>
        /// Volatile, so other threads see the latest reader and analyzer.
        /// </summary>
        private volatile IDataSourceProvider diskReader;
        private volatile DeviceAnalyzer analyzer;

        public event OnCancel CancelEvent;
    }
}
