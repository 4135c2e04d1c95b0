/*
 * Contract for linking MDI forms: it lists the linked form types, reports the current index, and
 * passes on row edits, selection changes and recalculated rows.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    interface IMdiFormLinkage
    {
        List<Type> LinkageFormTypes { get; }

        int GetCurrentIndex();
        void BeforeEditRowLinkage();
        void EditRowLinkage(int index);
        void SetSelectedIndexLinkage(string index, string columnName);
        void CalculatedLinkage(DataRow row);
    }
}
