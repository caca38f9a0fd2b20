using System;

namespace Brarovo.UI.Common.Controls.NegativeRemainsMenuBuilder
{
    /// <summary>
    /// Bit flags: combine OnPopup | OnGrid to show an action on both menus.
    /// </summary>
    [Flags]
    public enum NegativeRemainsActionsVisibleOn
    {
        /// <summary>Видимое на попапе</summary>
        OnPopup = 2,

        /// <summary>Видимое в гриде</summary>
        OnGrid = 4,
    }
}
