/*
 * Contract for checkable items with an integer identity, a check setter and a change event.
 */
using System;

namespace Utility
{
    public interface IObjectWithCheck
    {
        bool IsChecked { get; set; }
        int Identity { get; set; }
        event EventHandler OnCheckChanged;
        void SetChecked(bool bIsChecked);
    }
}
