/*
 * Gives an error-list control a settable list of DesignError entries.
 */
using System.Collections.Generic;
using concretefastenings;

namespace DrataRel
{
    public interface IErrorListControl
    {
        List<DesignError> Errors { get; set; }
    }
}
