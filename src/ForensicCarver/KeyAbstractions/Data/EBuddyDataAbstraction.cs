/*
 * Holds the fields of one carved chat record: time, account, protocol, message, sender, recipient,
 * an answer flag and separator and terminator bytes. Two iterators list the parties involved, and
 * they differ in whether the recipient is included.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ForensicCarver.KeyAbstractions.Data {
    internal class EBuddyDataAbstraction : DataAbstraction {
        private Encoding encoding;
        private String time;
        private String account;
        private String protocol;
        private String message;
        private String sender;
        private String recipient;
        private bool isAnswer;
        private byte separator, terminator;

        /// <summary>
        /// Yields account, sender, recipient in that order; a null field is yielded as null, not
        /// skipped.
        /// </summary>
        private IEnumerable<String> getAnswerParties() {
            yield return this.account;

            yield return this.sender;
            yield return this.recipient;
        }

        /// <summary>
        /// Same as the answer list but without the recipient.
        /// </summary>
        private IEnumerable<String> getQuestionParties() {
            yield return this.account;

            yield return this.sender;
        }
    }
}
