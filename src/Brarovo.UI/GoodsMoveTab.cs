/*
 * Defines a report tab that creates a GoodsMove control and fills it with the date range, product
 * and store filter captured at construction. The host calls CreateControl first and then passes
 * that control to LoadData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI
{
    /// <summary>
    /// Вкладка отчета "Движение товара".
    /// </summary>
    public class GoodsMoveTab : BaseTabPage
    {
        /// <summary>
        /// With the one-argument constructor these four fields stay null, and LoadData passes the
        /// nulls on to the control.
        /// </summary>
        private readonly DateTime? from;
        private readonly DateTime? to;
        private readonly Product product;
        private readonly IEnumerable<Store> storeFilter;

        /// <param name="baseName">Название вкладки</param>
        public GoodsMoveTab(String baseName) : base(baseName)
        {
            tabHelpIndex = 605;
        }

        /// <param name="baseName">Название вкладки.</param>
        /// <param name="from">Начальная дата.</param>
        /// <param name="to">Конечная дата.</param>
        /// <param name="product"><see cref="Product">Номенклатура</see>.</param>
        public GoodsMoveTab(String baseName, DateTime? from, DateTime? to, Product product, IEnumerable<Store> storeFilter)
            : base(baseName)
        {
            tabHelpIndex = 605;
            this.from = from;
            this.to = to;
            this.product = product;
            this.storeFilter = storeFilter;
        }

        public override UserControl CreateControl()
        {
            return new GoodsMove();
        }

        public override string GetTabPageName()
        {
            return tabBaseName;
        }

        public override string GetTabPageId()
        {
            // The id is generated anew on each call rather than stored, so two calls for the same
            // tab return different values.
            return Brarovo.Framework.Common.GuidGenerator.Next().ToString();
        }

        public override bool LoadData(UserControl control)
        {
            // The control must be the one CreateControl made; any other type fails the cast with
            // InvalidCastException.
            return ((GoodsMove)control).LoadData(from, to, product, storeFilter);
        }
    }
}
