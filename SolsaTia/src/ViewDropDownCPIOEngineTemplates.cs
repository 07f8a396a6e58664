/*
 * Shows an engine-settings group box holding a help label, a drop-down of engine templates read
 * from the EngineTemplates.lfe XML file in the resources folder, and three labels for the required
 * firmware, the connected firmware and special notes. Create must run first: it builds the
 * controls, fills the list and EningeTemplateNodeList through PopulateTemplateAvailable, then
 * calls Refresh to select the entry matching the stored parameter bytes and hook the event
 * handlers, and PopulateOriginals to record the shown text in Verification.Originals. When the
 * user picks an entry, SelectedIndexChanged writes the template's bytes into the product
 * parameters, updates the labels, may offer to load default settings, and asks Verification to
 * re-verify and refresh all views.
 */
namespace SolsaTia
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Collections.Generic;
	using System.Xml;
	using System.IO;

	public class ViewDropDownCPIOEngineTemplates : View, IDisposable
	{
		/// <summary>
		/// The finalizer passes false, so the controls are not touched from the finalizer thread.
		/// </summary>
		~ViewDropDownCPIOEngineTemplates ()
		{
			Dispose (false);
		}

		/// <summary>
		/// Disposes the combo and group box, then suppresses finalization because nothing is left
		/// for the finalizer to do.
		/// </summary>
		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		private GroupBox _group;
		private ComboBox _combo;
		private Label _labelReq;
		private Label _labelConFW;
		private Label _labelSpecialNotes;
		/// <summary>
		/// Taken from the root element's TemplateRev attribute; the value "A" turns off the special
		/// notes and the default-settings prompt.
		/// </summary>
		private string TemplateRev;
		/// <summary>
		/// The template nodes for the current product, in document order, so node i matches combo
		/// item i; every lookup by _combo.SelectedIndex depends on that pairing.
		/// </summary>
		private XmlNodeList EningeTemplateNodeList;
		private Label _help;
		private ProductId _productid;
		/// <summary>
		/// Set by SelectedIndexChanged and not cleared in this class; it changes how the CPIO match
		/// is found at connected firmware 3.1.
		/// </summary>
		private bool _RefeshDueToIndexChange;
		private ParameterId _ParameterEngineSettings = ParameterId.ENGINE_SETTINGS;
		private ParameterId _ParameterEngineTemplate = ParameterId.ENGINE_TEMPLATE;
		private bool m_bDisposed = false;
		/// <summary>
		/// The tab that was current when Create ran; it is part of the Originals key and the
		/// CFModTest key.
		/// </summary>
		private string _tabParent;

		public ViewDropDownCPIOEngineTemplates (ParameterGroupId groupid, ProductId productid, ParameterId parameterid) : base (groupid, productid)
		{
			_productid = productid;
		}

		/// <summary>
		/// The product id is kept in its own field because every template switch in this class
		/// branches on it.
		/// </summary>
		public ViewDropDownCPIOEngineTemplates (ParameterGroupId groupid, ProductId productid) : base (groupid, productid)
		{
			_productid = productid;
		}

		/// <summary>
		/// Clears the combo, loads the XML, checks the root element's Type attribute, then adds one
		/// item per product node. A missing file or a wrong Type returns early with an empty list,
		/// and any exception (load failure or missing attribute) is reported, leaving whatever
		/// items were added so far.
		/// </summary>
		private void PopulateTemplateAvailable ()
		{
			_combo.Items.Clear ();

			// The path is built with "/" after FactorySettings.PathResources(), and the same
			// string is used again for the load.
			if (!System.IO.File.Exists (string.Format ("{0}/EngineTemplates.lfe", FactorySettings.PathResources ()))) {
				MessageBox.Show ("Engine Templates Not Found",
					"Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			try {
				bool bTemplateXMLError = false;
				XmlDocument doc = new XmlDocument ();
				doc.Load (string.Format ("{0}/EngineTemplates.lfe", FactorySettings.PathResources ()));

				XmlNode DataTypeNode = doc.SelectSingleNode ("/EngineXML"); 
				if (DataTypeNode == null)
					bTemplateXMLError = true;
				
				string DataType = DataTypeNode.Attributes ["Type"].Value.ToString ();
				TemplateRev = DataTypeNode.Attributes ["TemplateRev"].Value.ToString ();
				if (DataType != "EngineTemplateList" || TemplateRev == null)
					bTemplateXMLError = true;
				
				if (DataTypeNode == null)
					bTemplateXMLError = true;

				if (bTemplateXMLError) {
					MessageBox.Show ("Engine Template Corrupt",
						"Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// The "//" selector finds these elements at any depth; a product not listed here
				// leaves the node list as it was, which is null on first use.
				switch (_productid) {
				case ProductId.CPIO:
					EningeTemplateNodeList = doc.SelectNodes ("//EngineTemplateCPIO");
					break;
				
				case ProductId.CPTI:
					EningeTemplateNodeList = doc.SelectNodes ("//EngineTemplateCPTI");
					break;
				
				case ProductId.CPTI850:
					EningeTemplateNodeList = doc.SelectNodes ("//EngineTemplateCPTI850");
					break;
				
				case ProductId.CP640C:
					EningeTemplateNodeList = doc.SelectNodes ("//EngineTemplateCP640C");
					break;
				
				case ProductId.CP800C:
					EningeTemplateNodeList = doc.SelectNodes ("//EngineTemplateCP800C");
					break;
				}

				if (EningeTemplateNodeList != null) {
					for (int i = 0; i < EningeTemplateNodeList.Count; i++) {
						string tmpManufacturer = EningeTemplateNodeList [i].Attributes ["Manufacturer"].Value.ToString ();
						string tmpModelNumber = EningeTemplateNodeList [i].Attributes ["ModelNumber"].Value.ToString ();
						string tmpTier = EningeTemplateNodeList [i].Attributes ["Tier"].Value.ToString ();
						// Item text is "Manufacturer ModelNumber / Tier"; for example the
						// attributes "M", "100" and "2" give "M 100 / 2".
						_combo.Items.Add (string.Format ("{0} {1} / {2}", tmpManufacturer, tmpModelNumber, tmpTier));
					}

				}

			} catch (Exception) {
				MessageBox.Show ("Engine Template Exception",
					"Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Lays out the controls top to bottom, each placed 8 pixels below the previous control's
		/// Bottom, so the help label must be sized before the combo is positioned.
		/// </summary>
		public override Control Create ()
		{
			_group = new GroupBox ();
			_group.Text = FactoryResources.ResourceString (_ParameterEngineSettings.ToString ());
			_group.AutoSize = true;
			_group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			_group.Margin = new Padding (0);
			_group.Padding = new Padding (0);
			_group.Font = new Font ("Arial", 10, FontStyle.Bold);

			_help = new Label ();
			_help.Location = new Point (8, 20);
			_help.Text = FactoryResources.ResourceComment (_ParameterEngineSettings.ToString ());
			_help.BackColor = Color.LightYellow;
			_help.BorderStyle = BorderStyle.FixedSingle;
			_help.Font = new Font ("Arial", 8, FontStyle.Italic);
			_help.TextAlign = ContentAlignment.MiddleLeft;
			_help.Margin = new Padding (8, 8, 8, 0);
			_help.Padding = new Padding (0);
			_help.Size = Tools.CalculateHelpTextSize (_help.Text, _help.Font, 400);
			_help.Refresh ();
			_group.Controls.Add (_help);

			_combo = new ComboBox ();
			_combo.DropDownStyle = ComboBoxStyle.DropDownList;
			_combo.Size = new Size (240, 21);
			_combo.Location = new Point (8, _help.Bottom + 8);
			_combo.Font = new Font ("Arial", 8, FontStyle.Regular);
			_combo.Margin = new Padding (0);
			_combo.Padding = new Padding (0);

			_labelReq = new Label ();
			_labelReq.Text = "";
			_labelReq.AutoSize = true;
			_labelReq.Location = new Point (8, _combo.Bottom + 8);
			_labelReq.Font = new Font ("Arial", 8, FontStyle.Regular);
			_labelReq.Margin = new Padding (0);
			_labelReq.Padding = new Padding (0);
			_group.Controls.Add (_labelReq);

			_labelConFW = new Label ();
			_labelConFW.Text = "";
			_labelConFW.AutoSize = true;
			_labelConFW.Location = new Point (8, _labelReq.Bottom + 8);
			_labelConFW.Font = new Font ("Arial", 8, FontStyle.Regular);
			_labelConFW.Margin = new Padding (0);
			_labelConFW.Padding = new Padding (0);
			_group.Controls.Add (_labelConFW);

			_labelSpecialNotes = new Label ();
			_labelSpecialNotes.Text = "";
			_labelSpecialNotes.AutoSize = true;
			_labelSpecialNotes.Location = new Point (8, _labelConFW.Bottom + 8);
			_labelSpecialNotes.Font = new Font ("Arial", 8, FontStyle.Regular);
			_labelSpecialNotes.Margin = new Padding (0);
			_labelSpecialNotes.Padding = new Padding (0);
			_group.Controls.Add (_labelSpecialNotes);

			// The combo is filled before it is added to the group, and before any handler is
			// attached, so the selection changes below fire no SelectedIndexChanged.
			PopulateTemplateAvailable ();

			// With no template nodes the group is returned without the combo, and Refresh and
			// PopulateOriginals are not run.
			if (EningeTemplateNodeList == null || EningeTemplateNodeList.Count == 0) {
				MessageBox.Show ("Engine Templates Node List Is Empty",
					"Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return _group;
			}

			if (EningeTemplateNodeList != null) {
				// Index 0 is the fallback selection; Refresh moves it to the stored template when
				// one matches.
				_combo.SelectedIndex = 0;
				UpdateFirmwareVersionLabel ();
			}

			_group.Controls.Add (_combo);
			// Captured after the combo is added; PopulateOriginals and SelectedIndexChanged both
			// use this value as a key.
			_tabParent = Verification.currentTab.ToString ();


			// Refresh runs before PopulateOriginals, so the recorded original is the template
			// matched from the parameters and not the index 0 default.
			Refresh ();

			PopulateOriginals ();
			  
			return _group;

		}

		/// <summary>
		/// Verification.Originals is nested as product name, group name, tab, group title, then
		/// shown text, with the names taken from FactoryResources. Each branch creates whichever
		/// levels are missing before adding the leaf.
		/// </summary>
		void PopulateOriginals(){

			if (Verification.Originals.ContainsKey (FactoryResources.ResourceString (ProductId.ToString ()))) 
			{

				if (Verification.Originals [FactoryResources.ResourceString (
							ProductId.ToString ())].ContainsKey (
							FactoryResources.ResourceString (GroupId.ToString ()))) 
				{

					if (Verification.Originals [FactoryResources.ResourceString (
							ProductId.ToString ())][FactoryResources.ResourceString (
							GroupId.ToString ())].ContainsKey (
							_tabParent)) 
					{

						// An existing leaf is left alone, so the first recorded text stays the
						// original even if Create runs again for the same key.
						if (!Verification.Originals [FactoryResources.ResourceString (
							ProductId.ToString ())][FactoryResources.ResourceString (
							GroupId.ToString ())][
							_tabParent].ContainsKey (
							_group.Text)) {

							Verification.Originals [FactoryResources.ResourceString (
							ProductId.ToString ())][FactoryResources.ResourceString (
							GroupId.ToString ())][
							_tabParent].Add (
							_group.Text, 
							_combo.Items [_combo.SelectedIndex].ToString ());
						
						} else {
						
							return;
						
						}

					} else {

						Verification.Originals [FactoryResources.ResourceString (
						ProductId.ToString ())][FactoryResources.ResourceString (
						GroupId.ToString ())].Add (_tabParent, new Dictionary<string, string> ());

						Verification.Originals [FactoryResources.ResourceString (
						ProductId.ToString ())][FactoryResources.ResourceString (
							GroupId.ToString ())][
							_tabParent].Add (
							_group.Text, 
							_combo.Items [_combo.SelectedIndex].ToString ());
					}

				} else {

					Verification.Originals [FactoryResources.ResourceString (
						ProductId.ToString ())].Add (
						FactoryResources.ResourceString (
						GroupId.ToString ()), 
						new Dictionary<string, Dictionary<string, string>> ());
					
					Verification.Originals [FactoryResources.ResourceString (
							ProductId.ToString ())][FactoryResources.ResourceString (
							GroupId.ToString ())].Add (_tabParent, new Dictionary<string, string> ());

					Verification.Originals [FactoryResources.ResourceString (
						ProductId.ToString ())][FactoryResources.ResourceString (
							GroupId.ToString ())][
							_tabParent].Add (
							_group.Text, 
							_combo.Items [_combo.SelectedIndex].ToString ());

				}

			} else {

				Verification.Originals.Add (FactoryResources.ResourceString (
							ProductId.ToString ()), 
							new Dictionary<string, Dictionary<string, Dictionary<string, string>>> ());

				Verification.Originals [FactoryResources.ResourceString (
					ProductId.ToString ())].Add (FactoryResources.ResourceString (
						GroupId.ToString ()), 
						new Dictionary<string, Dictionary<string, string>> ());

				Verification.Originals [FactoryResources.ResourceString (
					ProductId.ToString ())][FactoryResources.ResourceString (
						GroupId.ToString ())].Add (_tabParent, new Dictionary<string, string> ());

				Verification.Originals [FactoryResources.ResourceString (
						ProductId.ToString ())][FactoryResources.ResourceString (
							GroupId.ToString ())][
							_tabParent].Add (
							_group.Text, 
							_combo.Items [_combo.SelectedIndex].ToString ());

			}

		}

		/// <summary>
		/// Removing a freshly built delegate works because delegates compare equal by target and
		/// method.
		/// </summary>
		public override void Destroy ()
		{
			_combo.SelectedIndexChanged -= new EventHandler (SelectedIndexChanged);
			_combo.MouseWheel -= new MouseEventHandler (BlockMouseWheel);
		}

		/// <summary>
		/// Unhooks the handlers first so that setting SelectedIndex here does not write back to the
		/// parameters. They are hooked again only when a valid index is found, so a failed search
		/// leaves the combo without handlers.
		/// </summary>
		public override void Refresh ()
		{
		
			_combo.SelectedIndexChanged -= new EventHandler (SelectedIndexChanged);
			_combo.MouseWheel -= new MouseEventHandler (BlockMouseWheel);
		
			// 0x0FFFFFFF is what the search returns when the node list is null; the Count test
			// also guards against an index beyond the items.
			int tmpIndex = intSearchNodeListForMatch ();
			if (tmpIndex != 0x0FFFFFFF && tmpIndex < _combo.Items.Count) {
				_combo.SelectedIndex = tmpIndex;
				UpdateFirmwareVersionLabel ();
		
				_combo.SelectedIndexChanged += new EventHandler (SelectedIndexChanged);
				_combo.MouseWheel += new MouseEventHandler (BlockMouseWheel);
			}
		
		}

		/// <summary>
		/// Parses the named attribute of node NodeListIndex as a byte. A missing attribute,
		/// non-numeric text or a value above 255 shows a message and returns 0, so callers cannot
		/// tell an error from a real 0.
		/// </summary>
		private byte u8GetValueFromNode (int NodeListIndex, string NodeSelect)
		{
			byte value;
			if (EningeTemplateNodeList != null) {
				try {
					value = byte.Parse (EningeTemplateNodeList [NodeListIndex].Attributes [NodeSelect].Value);
				
				} catch (Exception) {
					MessageBox.Show ("Failed to get data from template.",
						"Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return 0;
				}
			} else {
				MessageBox.Show ("Engine Templates Node List Not Found",
					"Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return 0;
			}
			return value;
		}

		/// <summary>
		/// The same parse as u8GetValueFromNode but silent: it returns false with Value 0 on any
		/// failure, which lets callers skip attributes a template does not have.
		/// </summary>
		private bool bGetValueFromNode (int NodeListIndex, string NodeSelect, out byte Value)
		{
			bool ret;
			if (EningeTemplateNodeList != null) {
				try {
					Value = byte.Parse (EningeTemplateNodeList [NodeListIndex].Attributes [NodeSelect].Value);
					ret = true;
				
				} catch (Exception) {
					Value = 0;
					ret = false;
				}
			} else {
				Value = 0;
				return false;
			}
			return ret;
		}

		/// <summary>
		/// Returns the attribute text, or null for a revision "A" file, a missing node list or a
		/// missing attribute (reading Value of a null attribute throws, and the catch turns that
		/// into null).
		/// </summary>
		private string stringGetFromNode (int NodeListIndex, string NodeSelect)
		{
			string Value;
			if (TemplateRev == "A")
				return null;
			
			if (EningeTemplateNodeList != null) {
				try {
					Value = EningeTemplateNodeList [NodeListIndex].Attributes [NodeSelect].Value;
				
				} catch (Exception) {
					Value = null;
				}
			} else {
				return null;
			}
			return Value;
		}

		/// <summary>
		/// Builds "major.minor" from the connected product's version fields and, as a side effect,
		/// writes it into the connected-firmware label. A version of "0.0" returns null and leaves
		/// the label unchanged.
		/// </summary>
		private string stGetConnectedVersion ()
		{ 
		
			string tmpVersion = null;
			switch (_productid) {
			case ProductId.CPIO:
				Product myProduct = null;
				myProduct = FactoryProducts.GetProductById (ProductId.CPIO);
				if (string.Format ("{0}.{1}", myProduct._versionmajor, myProduct._versionminor) != "0.0") { 
					tmpVersion = string.Format ("{0}.{1}", myProduct._versionmajor, myProduct._versionminor);
		
					_labelConFW.Text = string.Format (FactoryResources.ResourceString ("LABEL_CURRENT_FIRMWARE") + ": " + tmpVersion);
				}
		
				break;
			
			case ProductId.CPTI:
				Product myProductCK3Ti = null;
				myProductCK3Ti = FactoryProducts.GetProductById (ProductId.CPTI);

				if (string.Format ("{0}.{1}", myProductCK3Ti._versionmajor, myProductCK3Ti._versionminor) != "0.0") { 
					tmpVersion = string.Format ("{0}.{1}", myProductCK3Ti._versionmajor, myProductCK3Ti._versionminor);
		
					_labelConFW.Text = string.Format (FactoryResources.ResourceString ("LABEL_CURRENT_FIRMWARE") + ": " + tmpVersion);
				}
				break;
			
			case ProductId.CPTI850:
				Product myProductCPTI850 = null;
				myProductCPTI850 = FactoryProducts.GetProductById (ProductId.CPTI850);
				if (string.Format ("{0}.{1}", myProductCPTI850._versionmajor, myProductCPTI850._versionminor) != "0.0") { 
					tmpVersion = string.Format ("{0}.{1}", myProductCPTI850._versionmajor, myProductCPTI850._versionminor);
		
					_labelConFW.Text = string.Format (FactoryResources.ResourceString ("LABEL_CURRENT_FIRMWARE") + ": " + tmpVersion);
				}
				break;
			
			case ProductId.CP640C:
				Product myProductCP640C = null;
				myProductCP640C = FactoryProducts.GetProductById (ProductId.CP640C);
				if (string.Format ("{0}.{1}", myProductCP640C._versionmajor, myProductCP640C._versionminor) != "0.0") { 
					tmpVersion = string.Format ("{0}.{1}", myProductCP640C._versionmajor, myProductCP640C._versionminor);
		
					_labelConFW.Text = string.Format (FactoryResources.ResourceString ("LABEL_CURRENT_FIRMWARE") + ": " + tmpVersion);
				}
				break;
			
			case ProductId.CP800C:
				Product myProductCP800C = null;
				myProductCP800C = FactoryProducts.GetProductById (ProductId.CP800C);
				if (string.Format ("{0}.{1}", myProductCP800C._versionmajor, myProductCP800C._versionminor) != "0.0") { 
					tmpVersion = string.Format ("{0}.{1}", myProductCP800C._versionmajor, myProductCP800C._versionminor);
		
					_labelConFW.Text = string.Format (FactoryResources.ResourceString ("LABEL_CURRENT_FIRMWARE") + ": " + tmpVersion);
				}
				break;
			}
			return tmpVersion;
		}

		/// <summary>
		/// Finds the combo index whose template matches the stored parameter bytes, scanning nodes
		/// in order and keeping the first hit. No hit, or an exception, gives 0, which selects the
		/// first entry; for example stored value 7 with TemplateValue entries 2, 7, 9 gives index
		/// 1.
		/// </summary>
		private int intSearchNodeListForMatch ()
		{
			int indexMatch = 0;
		
			switch (_productid) {
			case ProductId.CPIO:
				if (EningeTemplateNodeList != null) {
					try {
						Parameter EngineParameter = FactoryProducts.GetParameterById (ProductId, _ParameterEngineSettings);
						Parameter EngineParameterTemplate = FactoryProducts.GetParameterById (ProductId, _ParameterEngineTemplate);
		
						byte EngineParamData;
						EngineParameter.GetRawValueAs (out EngineParamData);
		
						byte EngineTemplateData;
						EngineParameterTemplate.GetRawValueAs (out EngineTemplateData);
		
						// Each call to stGetConnectedVersion reads the version again and rewrites
						// the label; the branch applies only when the connected version parses as
						// 3.1.
						if (stGetConnectedVersion () != null && float.Parse (stGetConnectedVersion (), System.Globalization.CultureInfo.InvariantCulture) == (float)3.1) {
		
							// After a user change the ENGINE_TEMPLATE byte is matched directly.
							if (_RefeshDueToIndexChange) {
								for (int i = 0; i < EningeTemplateNodeList.Count; i++) {
								
									if (u8GetValueFromNode (i, "TemplateValue") == EngineTemplateData) {
										indexMatch = i;
										break;
									}
								}
							} else {
								// Otherwise only entries with TemplateValue of 5 or less are
								// tried, and their TemplateBitField is compared with the
								// ENGINE_SETTINGS byte.
								for (int i = 0; i < EningeTemplateNodeList.Count; i++) {
									if (u8GetValueFromNode (i, "TemplateValue") <= 5) {
										if (u8GetValueFromNode (i, "TemplateBitField") == EngineParamData) {
											indexMatch = i;
											break;
										}
		
									}
								}
							}
		
						} else {
							// At any other connected version, or with no version, the
							// ENGINE_TEMPLATE byte is compared with TemplateValue.
							for (int i = 0; i < EningeTemplateNodeList.Count; i++) {
								if (u8GetValueFromNode (i, "TemplateValue") == EngineTemplateData) {
									indexMatch = i;
									break;
								}
							}
						}
		
					} catch (Exception) {
						MessageBox.Show ("Failed to get find match in template.",
							"Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return 0;
					}
		
				} else {
					MessageBox.Show ("Engine Templates Node List Not Found",
						"Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					// This value is the one Refresh checks to skip selecting an index and hooking
					// the handlers.
					return 0x0FFFFFFF;
				}
		
				break;
			
			// The other product cases use only the ENGINE_TEMPLATE parameter and match it against
			// TemplateValue.
			case ProductId.CPTI:
				if (EningeTemplateNodeList != null) {
					try {
						Parameter EngineParameterTemplateCK3Ti = FactoryProducts.GetParameterById (ProductId, _ParameterEngineTemplate);
		
						byte EngineTemplateDataCK3Ti;
						EngineParameterTemplateCK3Ti.GetRawValueAs (out EngineTemplateDataCK3Ti);
		
						for (int i = 0; i < EningeTemplateNodeList.Count; i++) {
							if (u8GetValueFromNode (i, "TemplateValue") == EngineTemplateDataCK3Ti) {
								indexMatch = i;
								break;
							}
						}
		
					} catch (Exception) {
						MessageBox.Show ("Failed to get find match in template.",
							"Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return 0;
					}
		
				} else {
					MessageBox.Show ("Engine Templates Node List Not Found",
						"Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return 0x0FFFFFFF;
				}
				break;
			
			case ProductId.CPTI850:
				if (EningeTemplateNodeList != null) {
					try {
						Parameter EngineParameterTemplateCPTI850 = FactoryProducts.GetParameterById (ProductId,
							                                           _ParameterEngineTemplate);
		
						byte EngineTemplateDataCPTI850;
						EngineParameterTemplateCPTI850.GetRawValueAs (out EngineTemplateDataCPTI850);
		
						for (int i = 0; i < EningeTemplateNodeList.Count; i++) {
							if (u8GetValueFromNode (i, "TemplateValue") == EngineTemplateDataCPTI850) {
								indexMatch = i;
								break;
							}
						}
		
					} catch (Exception) {
						MessageBox.Show ("Failed to get find match in template.",
							"Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return 0;
					}
		
				} else {
					MessageBox.Show ("Engine Templates Node List Not Found",
						"Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return 0x0FFFFFFF;
				}
		
				break;
			case ProductId.CP640C:
				if (EningeTemplateNodeList != null) {
					try {
						Parameter EngineParameterTemplateCP640C = FactoryProducts.GetParameterById (ProductId,
							                                          _ParameterEngineTemplate);
		
						byte EngineTemplateDataCP640C;
						EngineParameterTemplateCP640C.GetRawValueAs (out EngineTemplateDataCP640C);
		
						for (int i = 0; i < EningeTemplateNodeList.Count; i++) {
							if (u8GetValueFromNode (i, "TemplateValue") == EngineTemplateDataCP640C) {
								indexMatch = i;
								break;
							}
						}
		
					} catch (Exception) {
						MessageBox.Show ("Failed to get find match in template.",
							"Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return 0;
					}
		
				} else {
					MessageBox.Show ("Engine Templates Node List Not Found",
						"Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return 0x0FFFFFFF;
				}
		
				break;
			
			case ProductId.CP800C:
				if (EningeTemplateNodeList != null) {
					try {
						Parameter EngineParameterTemplateCP800C = FactoryProducts.GetParameterById (ProductId, _ParameterEngineTemplate);
		
						byte EngineTemplateDataCP800C;
						EngineParameterTemplateCP800C.GetRawValueAs (out EngineTemplateDataCP800C);
		
						for (int i = 0; i < EningeTemplateNodeList.Count; i++) {
							if (u8GetValueFromNode (i, "TemplateValue") == EngineTemplateDataCP800C) {
								indexMatch = i;
								break;
							}
						}
		
					} catch (Exception) {
						MessageBox.Show ("Failed to get find match in template.",
							"Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return 0;
					}
		
				} else {
					MessageBox.Show ("Engine Templates Node List Not Found",
						"Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return 0x0FFFFFFF;
				}
				break;
			
			}
			return indexMatch;
		}

		/// <summary>
		/// Reads the required firmware of the selected entry, stores it in
		/// Driver.TemplateRequiredVersion and shows it; SelectedIndex must be valid, since both
		/// callers set it first.
		/// </summary>
		private void UpdateFirmwareVersionLabel ()
		{
		
			byte tmpFWMajorRequired = 0;
			byte tmpFWMinorRequired = 0;
			string tmpVersionRequired = null;
			string tmpSpecialNotes = null;
		
			tmpFWMajorRequired = u8GetValueFromNode (_combo.SelectedIndex, "FWMajorRQ"); 
			tmpFWMinorRequired = u8GetValueFromNode (_combo.SelectedIndex, "FWMinorRQ");
			tmpSpecialNotes = stringGetFromNode (_combo.SelectedIndex, "SpecialNotes");
		
			// The required version is published globally before the labels are updated.
			Driver.TemplateRequiredVersion = new Version ((int)tmpFWMajorRequired,
				(int)tmpFWMinorRequired);
		
			tmpVersionRequired = string.Format ("{0}.{1}", 
				tmpFWMajorRequired, tmpFWMinorRequired);

			_labelReq.Text = string.Format (FactoryResources.ResourceString ("LABEL_REQUIRED_FIRMWARE") + ": " + tmpVersionRequired);
		
			// The connected label turns red when the connected version, parsed as a number, is
			// below the required one; for example connected "3.1" and required "3.2" gives 3.1 <
			// 3.2, so red. With no connected version it stays black.
			if (stGetConnectedVersion () != null && float.Parse (stGetConnectedVersion (), System.Globalization.CultureInfo.InvariantCulture) < float.Parse (tmpVersionRequired, System.Globalization.CultureInfo.InvariantCulture)) {
				_labelConFW.ForeColor = System.Drawing.Color.Red;
			} else {
				_labelConFW.ForeColor = System.Drawing.Color.Black;
			}
		
			// A null note (revision "A" or a missing attribute) clears the label so text from the
			// previous entry does not remain.
			if (tmpSpecialNotes != null) {
				_labelSpecialNotes.Text = string.Format (tmpSpecialNotes);
			} else {
				_labelSpecialNotes.Text = "";
			}
		}

		/// <summary>
		/// For files not at revision "A", asks the user and on Yes copies each address attribute
		/// present in the selected template into its product parameter. Attributes that are missing
		/// or do not parse are skipped, so the current parameter value is kept.
		/// </summary>
		private void UpdateDefaultSettings ()
		{
		
			if (TemplateRev != "A") {
		
				if (System.Windows.Forms.MessageBox.Show ("Would you like to load default settings for this engine?", "Load Default Settings", 
					    System.Windows.Forms.MessageBoxButtons.YesNo, 
					    System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
		
					byte tempByte;
					if (bGetValueFromNode (_combo.SelectedIndex, "InterlockAddress", out tempByte))
						FactoryProducts.GetParameterById (_productid, 
							ParameterId.SYSTEM_ADDRESS_J1939_INTERLOCK).SetRawValueFrom (tempByte);
		
					if (bGetValueFromNode (_combo.SelectedIndex, "TSC1Address", out tempByte))
						FactoryProducts.GetParameterById (_productid, 
							ParameterId.THROTTLE_SOURCE_ADDRESS).SetRawValueFrom (tempByte);
		
					if (bGetValueFromNode (_combo.SelectedIndex, "CM1Address", out tempByte))
						FactoryProducts.GetParameterById (_productid, 
							ParameterId.SYSTEM_ADDRESS_J1939_CAB).SetRawValueFrom (tempByte);
		
					if (bGetValueFromNode (_combo.SelectedIndex, "IOBoardAddress", out tempByte))
						FactoryProducts.GetParameterById (_productid, 
							ParameterId.SYSTEM_ADDRESS_J1939_PRODUCT).SetRawValueFrom (tempByte);
		
		
		
					// These two products also set display parameters on a second product, CP750
					// for CPIO and CP620 for CPTI.
					if (_productid == ProductId.CPIO) {
						if (bGetValueFromNode (_combo.SelectedIndex, "EnableT4Menu", out tempByte))
							FactoryProducts.GetParameterById (ProductId.CP750, 
								ParameterId.SYSTEM_IT4_DISPLAY_CONTROL_ENABLED).SetRawValueFrom (tempByte);
		
						if (bGetValueFromNode (_combo.SelectedIndex, "DisplayAddress", out tempByte))
							FactoryProducts.GetParameterById (ProductId.CP750, 
								ParameterId.SYSTEM_ADDRESS_J1939_PRODUCT).SetRawValueFrom (tempByte);
		
					}
		
		
		
					if (_productid == ProductId.CPTI) {
						if (bGetValueFromNode (_combo.SelectedIndex, "EnableT4Menu", out tempByte))
							FactoryProducts.GetParameterById (ProductId.CP620, 
								ParameterId.SYSTEM_IT4_DISPLAY_CONTROL_ENABLED).SetRawValueFrom (tempByte);
		
						if (bGetValueFromNode (_combo.SelectedIndex, "DisplayAddress", out tempByte))
							FactoryProducts.GetParameterById (ProductId.CP620, 
								ParameterId.SYSTEM_ADDRESS_J1939_PRODUCT).SetRawValueFrom (tempByte);
					}
				}
			}
		}

		/// <summary>
		/// When the list is closed, marking the wheel event handled stops scrolling over the combo
		/// from changing the selection and rewriting parameters.
		/// </summary>
		private void BlockMouseWheel (object sender, MouseEventArgs e)
		{
			ComboBox cb = sender as ComboBox;
		
			if (!cb.DroppedDown)
				((HandledMouseEventArgs)e).Handled = true;
		}

		/// <summary>
		/// Runs only after Refresh has hooked it, so it reflects a selection change made by the
		/// user, not by code in this class.
		/// </summary>
		private void SelectedIndexChanged (object sender, EventArgs e)
		{
			// From here on the CPIO search at firmware 3.1 matches on TemplateValue instead of the
			// bit field.
			_RefeshDueToIndexChange = true;
		
			switch (_productid) {
			case ProductId.CPIO:
				{
					Parameter EngineParameter = FactoryProducts.GetParameterById (ProductId, _ParameterEngineSettings);
					Parameter EngineParameterTemplate = FactoryProducts.GetParameterById (ProductId, _ParameterEngineTemplate);
		
					// For CPIO, entries with TemplateValue of 5 or less carry a bit field for
					// ENGINE_SETTINGS. For example TemplateValue 3 with TemplateBitField 12 stores
					// 12 and 3, while TemplateValue 8 stores 0 and 8.
					if (u8GetValueFromNode (_combo.SelectedIndex, "TemplateValue") <= 5) {
		
						EngineParameter.SetRawValueFrom (u8GetValueFromNode (_combo.SelectedIndex, "TemplateBitField"));
		
						EngineParameterTemplate.SetRawValueFrom (u8GetValueFromNode (_combo.SelectedIndex, "TemplateValue"));
		
					} else {
							
						EngineParameter.SetRawValueFrom ((byte)0);

						EngineParameterTemplate.SetRawValueFrom (u8GetValueFromNode (_combo.SelectedIndex, "TemplateValue"));
					}
		
					UpdateFirmwareVersionLabel ();

					UpdateDefaultSettings ();
				}
				break;
			
			case ProductId.CPTI:
				{
					Parameter EngineParameterTemplateCK3Ti = FactoryProducts.GetParameterById (ProductId, _ParameterEngineTemplate);
		
					EngineParameterTemplateCK3Ti.SetRawValueFrom (u8GetValueFromNode (_combo.SelectedIndex, "TemplateValue"));
		
					UpdateFirmwareVersionLabel ();

					UpdateDefaultSettings ();
					
				}
				break;
			
			case ProductId.CPTI850:
				{
					Parameter EngineParameterTemplateCPTI850 = FactoryProducts.GetParameterById (ProductId,
						                                           _ParameterEngineTemplate);
		
					EngineParameterTemplateCPTI850.SetRawValueFrom (u8GetValueFromNode (_combo.SelectedIndex, "TemplateValue"));
		
					UpdateFirmwareVersionLabel ();

					UpdateDefaultSettings ();
		
				}
				break;
			
			case ProductId.CP640C:
				{
					Parameter EngineParameterTemplateCP640C = FactoryProducts.GetParameterById (ProductId,
						                                          _ParameterEngineTemplate);
		
					EngineParameterTemplateCP640C.SetRawValueFrom (u8GetValueFromNode (_combo.SelectedIndex, "TemplateValue"));
		
					UpdateFirmwareVersionLabel ();

					UpdateDefaultSettings ();
		
				}
				break;
			
			case ProductId.CP800C:
				{
					Parameter EngineParameterTemplateCP800C = FactoryProducts.GetParameterById (ProductId, _ParameterEngineTemplate);

		
					EngineParameterTemplateCP800C.SetRawValueFrom (u8GetValueFromNode (_combo.SelectedIndex, "TemplateValue"));
		
					UpdateFirmwareVersionLabel ();

					UpdateDefaultSettings ();
		
				}
				break;
			}
		
			// Parameters are written before verification runs, and RefreshAllViews receives this
			// view.
			Verification.VerifyAllParameters ();
			Verification.RefreshAllViews (this);
		
			// The key "product|group|tab|group title" uses the same four parts as the Originals
			// nesting, so the new item text can be set against the recorded original.
			Verification.CFModTest (FactoryResources.ResourceString(ProductId.ToString ()) + "|" +
			FactoryResources.ResourceString(GroupId.ToString ()) + "|" +
			_tabParent + "|" +
			_group.Text,
			_combo.Items [_combo.SelectedIndex].ToString (), "", "");

		}

		/// <summary>
		/// m_bDisposed makes repeat calls do nothing; the controls are disposed only on the
		/// explicit Dispose path.
		/// </summary>
		private void Dispose (bool bDisposeManagedResources)
		{
			if (!m_bDisposed) {
				if (bDisposeManagedResources) {
					// Dispose managed resources.
					_combo.Dispose ();
					_group.Dispose ();
				}
			}
			m_bDisposed = true;
		}
	}
}
