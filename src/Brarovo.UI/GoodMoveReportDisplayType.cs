/*
 * Two fixed display choices for the goods move report: a plain table, or a view with cost
 * detalization. The private constructor keeps WITHOUT_FIFO and WITH_FIFO the only instances, and
 * ToString shows each one's localized name.
 */
namespace Brarovo.UI
{
	public class GoodMoveReportDisplayType
	{
		public static readonly GoodMoveReportDisplayType WITHOUT_FIFO = new GoodMoveReportDisplayType
		{
			Name = Properties.Resources.GoodMoveReportDisplayTypeTableView,
			IncludeCostDetalization = false
		};
		
		public static readonly GoodMoveReportDisplayType WITH_FIFO = new GoodMoveReportDisplayType
		{
			Name = Properties.Resources.GoodMoveReportDisplayTypeFIFODetalization,
			IncludeCostDetalization = true
		};

		public string Name {
			get;
			private set;
		}

		public bool IncludeCostDetalization {
			get;
			private set;
		}

		private GoodMoveReportDisplayType()
		{
		}

		public override string ToString()
		{
			return Name;
		}

		public static GoodMoveReportDisplayType[] VALUES
		{
			get {
				return new[] { WITHOUT_FIFO, WITH_FIFO };
			}
		}
	}
}
