/*
 * Abstract carver that holds byte signatures, a DataAccumulator, SignatureSearcher instances keyed
 * by signature, and a message event.
 */
using System.Collections.Generic;

namespace SimpleCarver
{
    public abstract class Carver : IMessageSender
    {
        /// <summary>
        /// 1048576 is 1024 * 1024 bytes.
        /// </summary>
        protected const long maxResultLength = 1048576L;

        private IEnumerable<byte[]> signatures;
        private DataAccumulator accumulator;
        private Dictionary<byte[], SignatureSearcher> singleSearchers;

        public string SearchedEntriesType;

        public event MessageHandler MessageSent;
    }
}
