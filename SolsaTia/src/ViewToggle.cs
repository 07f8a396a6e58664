using System.Windows.Forms;

namespace SolsaTia
{
	/// <summary>
	/// Toggle of one bit of a byte parameter, as ViewToggleHack, except that the panel is enabled
	/// by the parameter's own Enabled flag rather than by the CPIO governor type.
	/// </summary>
	public class ViewToggle : ViewToggleHack
	{
		public ViewToggle(ParameterGroupId groupid, ProductId productid, ParameterId parameterid, string resourcename, byte bit, string resourceoption1, string resourceoption2)
			: base(groupid, productid, parameterid, resourcename, bit, resourceoption1, resourceoption2)
		{
		}

		public override void Refresh()
		{
			base.Refresh();
			_group.Enabled = FactoryProducts.GetParameterById(ProductId, _parameterid).Enabled;
		}
	}
}
