using System;
using System.Collections.Generic;
using System.Linq;

namespace Utility.Helper
{
    public class RestoreObjectWithChecks
    {
        /// <summary>
        /// Items are matched by Identity, not by reference. Matching items are only ever checked,
        /// never unchecked. Nothing happens when the current list is empty.
        /// </summary>
        public static void RestoreItemWithCheck(HashSet<IObjectWithCheck> cPrevious, IList<IObjectWithCheck> cCurrents)
        {
            if (cPrevious == null) { throw new Exception("Custom Error: " + Utility.Status.eStatus.OBJ_REQUIRED.ToString()); }
            if (cCurrents == null) { throw new Exception("Custom Error: " + Utility.Status.eStatus.OBJ_REQUIRED.ToString()); }

            //verifico se ho elementi precedenemente checkati per riselezionarli
            if (cCurrents.Count() > 0)
            {
                foreach (var cItem in cPrevious)
                {
                    var cItemInList = cCurrents.FirstOrDefault(foo => foo.Identity == cItem.Identity);
                    if (cItemInList != null)
                    {
                        cItemInList.SetChecked(true);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the set of checked items keyed by Identity; Identity must be greater than 0. A
        /// checked item is added only if no item with the same Identity is already there. An
        /// unchecked item removes every entry with its Identity.
        /// </summary>
        public static void AddTo(IObjectWithCheck cItem, HashSet<IObjectWithCheck> cItems)
        {
            if (cItem == null) { throw new Exception("Custom Error: " + Utility.Status.eStatus.OBJ_REQUIRED.ToString()); }
            if (cItems == null) { throw new Exception("Custom Error: " + Utility.Status.eStatus.OBJ_REQUIRED.ToString()); }
            if (cItem.Identity <= 0) { throw new Exception("Custom Error: IdIdentity must be greater than 0"); }

            //se l'elemento è stato checkato
            if (cItem.IsChecked)
            {
                if (cItems.Count > 0)
                {
                    var cItemFind = cItems.FirstOrDefault(foo => foo.Identity == cItem.Identity);

                    //se l'elemento sorgente è già presente quindi ignorolo, altrimenti lo aggiungo
                    if (cItemFind != null) { return; }
                }
                //aggiungo elemento se non presente
                cItems.Add(cItem);
            }
            else //se l'elemento non è stato checkato e la collezione è vuota
            {
                if (cItems.Count == 0) { return; }
                //rimuovo elemento
                cItems.RemoveWhere(foo => foo.Identity == cItem.Identity);
            }
        }
    }
}
