/*
 * Names the two kinds of limit a trial license can impose.
 */
using System.Security.Cryptography;

namespace Licensing {
    enum TrialLimitKind {
        Trial_Days = 0,
        Runtime_Minutes = 1
    }
}
