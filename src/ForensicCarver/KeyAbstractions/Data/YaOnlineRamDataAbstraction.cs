/*
 * Holds the sender, receiver, message text and sent time of one chat record, with UTF-16
 * little-endian as the shared static text encoding.
 */
using System;
using IM_Analyzer;
using SimpleCarver;

namespace ForensicCarver.KeyAbstractions.Data {
    internal sealed class YaOnlineRamDataAbstraction : DataAbstraction {
        private static System.Text.Encoding Encoding = System.Text.Encoding.Unicode;

        private String sender, receiver;
        private String message;
        private String sentTime;
    }
}
