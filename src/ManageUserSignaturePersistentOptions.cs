/*
 * Holds the persistable form of custom signatures in a public list that starts empty and can be
 * replaced whole.
 */
using System.Collections.Generic;

public sealed class ManageUserSignaturePersistentOptions {
    private List<CustomCarverInformationPersistent> signatures = new List<CustomCarverInformationPersistent>();

    public List<CustomCarverInformationPersistent> Signatures {
        get { return this.signatures; }
        // No check is made, so assigning null leaves Signatures null.
        set { this.signatures = value; }
    }
}
