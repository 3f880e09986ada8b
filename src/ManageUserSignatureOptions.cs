/*
 * Keeps an in-memory list of custom carver signatures that starts empty and is exposed only within
 * the assembly.
 */
using System.Collections.Generic;

using Microsoft.Win32;

public sealed class ManageUserSignatureOptions {
    private List<CustomCarverInformation> signatures = new List<CustomCarverInformation>();

    internal List<CustomCarverInformation> Signatures {
        get { return this.signatures; }
    }
}
