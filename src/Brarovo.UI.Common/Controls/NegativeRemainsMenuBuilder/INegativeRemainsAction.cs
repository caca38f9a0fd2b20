/*
 * Contract for one negative-remains menu command: its caption, where it appears, whether it is
 * enabled for given row handles, and what a click does.
 */
using System.Collections.Generic;
using JetBrains.Annotations;

namespace Brarovo.UI.Common.Controls.NegativeRemainsMenuBuilder
{
    public interface INegativeRemainsAction
    {
        string Text { get; }
        void OnItemClickAction([NotNull] IEnumerable<int> selectedRows);
        NegativeRemainsActionsVisibleOn VisibleOn { get; }
        bool IsActionEnabled([NotNull] IEnumerable<int> selectedRows);
    }
}
