/*
 * Builds, on first call only, part of the view element tree for the opportunities widget
 * configuration screen: the request description checkbox and its label, a three-column filler row,
 * an information table with an icon and admin text, and the start of the summary info row. Each
 * method checks its backing field for null, creates the element with this controller as owner, an
 * Id and a parent taken from another field, stores it, and then calls the child initializers and
 * adds the children. A child copies its parent field when it is created, so that parent must be
 * stored first. Repeat calls return without change.
 */
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using System.Web;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Web.Security;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using ASPPoint = System.Collections.Generic.KeyValuePair<string, string>;
using System.Linq.Expressions;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// View Name = OpportunitiesWidgetConfiguration Route Path=Community/Tendering/OpportunitiesWidgetConfigurationController
	/// </summary>
	public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated: CommunityControllerBase<OpportunitiesWidgetConfigurationModel>
	{
		
		/// <summary>
		/// LabelResourceKey=Request Description
		/// </summary>
		public virtual void InitializechkRequestDescriptionValueElement()
		{
			// The null check makes the method idempotent. The element and its model link are set
			// up once per controller instance.
			if (_chkchkRequestDescriptionValue == null)
			{
					// One wrapper instance with empty text is shared by HelpText and Title.
					StringValueWrapper nullText = new StringValueWrapper("");
					// The local has the same name as the field and is copied into the field after
					// the initializer runs.
					var _chkchkRequestDescriptionValue = new MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkRequestDescriptionValue")
					{
						Controller = this,
						Id = "chkchkRequestDescriptionValue",
						Name = "chkchkRequestDescriptionValue",
						ValueNode = () => Model.OpportunityWidgetConfig.Value.HasRequestDescription,
						IsEnabled = Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Edit),
						ParentElement = _tdcellRequestDescriptionValue,
						HelpText = nullText,
						Title = nullText,
					};
					this._chkchkRequestDescriptionValue = _chkchkRequestDescriptionValue;
				// The node is tagged only when the config has a value, the node is not null and
				// the node is enabled. Otherwise the model node keeps whatever NodeId it had.
				if (Model.OpportunityWidgetConfig.HasValue && 
					!ReferenceEquals(Model.OpportunityWidgetConfig.Value.HasRequestDescription, null) &&
					Model.OpportunityWidgetConfig.Value.HasRequestDescription.IsEnabled)
				{
					// The identifier is built from the model node and given the same Name as the
					// checkbox. This ties the model node to the posted form field.
					var _formId = new MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.HasRequestDescription);
					_formId.Name = "chkchkRequestDescriptionValue";
					Model.OpportunityWidgetConfig.Value.HasRequestDescription.NodeId = _formId;
				}
			}
		}
		
		public virtual void InitializecellRequestDescriptionLabelElement()
		{
			if (_tdcellRequestDescriptionLabel == null)
			{
				// The cell is stored before the span is built because the span copies this field
				// as its parent. The row field must already be set for the cell to get its parent.
				this._tdcellRequestDescriptionLabel = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdcellRequestDescriptionLabel",
					ParentElement = this._trrowRequestDescription,
				};
				this._tdcellRequestDescriptionLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializespnRequestDescriptionLabelElement();
				this._tdcellRequestDescriptionLabel.ChildElements.Add(_spnspnRequestDescriptionLabel);
			}
		}
		
		/// <summary>
		/// LabelResourceKey=Request Description
		/// </summary>
		public virtual void InitializespnRequestDescriptionLabelElement()
		{
			if (_spnspnRequestDescriptionLabel == null)
			{
					// Label, help text and title all share this one wrapper with the fixed
					// caption.
					StringValueWrapper nullText = new StringValueWrapper("Request Description");
					var _spnspnRequestDescriptionLabel = new MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnRequestDescriptionLabel")
					{
						Controller = this,
						Id = "spnspnRequestDescriptionLabel",
						ParentElement = this._tdcellRequestDescriptionLabel,
						HelpText = nullText,
						Title = nullText,
						Text = nullText,
					};
					this._spnspnRequestDescriptionLabel = _spnspnRequestDescriptionLabel;
					// This branch runs only when the Text wrapper is a StringFormatValueWrapper.
					// It then writes the format values to a data attribute, in order, for use on
					// the page.
					if (this._spnspnRequestDescriptionLabel.Text is StringFormatValueWrapper)
					{
						var sentenceValues = new List<object>();
						var formatText = this._spnspnRequestDescriptionLabel.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> sentenceValue in formatText.Values)
						{
							// Each value becomes a pair with an empty key. An unset value becomes
							// an empty string, so values "A" and unset give [("", "A"), ("", "")].
							sentenceValues.Add(new ASPPoint(string.Empty, ((IValueWrapper)sentenceValue).HasValue ? sentenceValue.Value : string.Empty));
						}
						this._spnspnRequestDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
					}
			}
		}
		
		public virtual void InitializetblIC2Row2Element()
		{
			if (_tbltblIC2TrRow2 == null)
			{
				// The row's parent is the table field, which must already be set. The row holds a
				// single cell.
				this._tbltblIC2TrRow2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tbltblIC2_trRow2",
					ParentElement = _tbltblIC2,
				};
				this._tbltblIC2TrRow2.Cells = new MVCViewTableCellCollection();
				InitializetblIC2Row2Cell22Element();
				this._tbltblIC2TrRow2.Cells.Add(_tbltblIC2TrRow2TdCell22);
			}
		}
		
		public virtual void InitializetblIC2Row2Cell22Element()
		{
			if (_tbltblIC2TrRow2TdCell22 == null)
			{
				// The cell spans three columns and gets no child elements.
				this._tbltblIC2TrRow2TdCell22 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tbltblIC2_trRow2_tdCell22",
					ParentElement = this._tbltblIC2TrRow2,
					ColumnSpan = new IntValueWrapper(3) };
				this._tbltblIC2TrRow2TdCell22.ColumnSpan = new IntValueWrapper(3);
			}
		}
		
		public virtual void InitializetblIC32Element()
		{
			if (_tbltblIC32 == null)
			{
				// The table's parent is the information context fieldset field. Its only child is
				// the text info row.
				this._tbltblIC32 = new MVCViewTable()
				{
					Controller = this,
					Id = "tbltblIC32",
					ParentElement = _fdsfsInformationContext,
				};
				this._tbltblIC32.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializerowTextInfo2Element();
				this._tbltblIC32.ChildElements.Add(_trrowTextInfo2);
			}
		}
		
		public virtual void InitializerowTextInfo2Element()
		{
			if (_trrowTextInfo2 == null)
			{
				this._trrowTextInfo2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trrowTextInfo2",
					ParentElement = this._tbltblIC32,
				};
				this._trrowTextInfo2.Cells = new MVCViewTableCellCollection();
				InitializecellTextInfo2Element();
				this._trrowTextInfo2.Cells.Add(_tdcellTextInfo2);
			}
		}
		
		public virtual void InitializecellTextInfo2Element()
		{
			if (_tdcellTextInfo2 == null)
			{
				// This cell spans two columns. It holds the info icon and then the label, added in
				// that order after each is built.
				this._tdcellTextInfo2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdcellTextInfo2",
					ParentElement = this._trrowTextInfo2,
					ColumnSpan = new IntValueWrapper(2)
				};
				this._tdcellTextInfo2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeInfoImgTextInfo2P2GenElement();
				this._tdcellTextInfo2.ChildElements.Add(_imgInfoImgTextInfo2P2Gen);
				InitializelblTextInfo2Element();
				this._tdcellTextInfo2.ChildElements.Add(_lbllblTextInfo2);
				this._tdcellTextInfo2.ColumnSpan = new IntValueWrapper(2);
			}
		}
		
		/// <summary>
		/// LabelResourceKey=Information
		/// AltResourceKey=Information
		/// Source=Images\basic16 (54).png
		/// </summary>
		public virtual void InitializeInfoImgTextInfo2P2GenElement()
		{
			if (_imgInfoImgTextInfo2P2Gen == null)
			{
					StringValueWrapper nullText = new StringValueWrapper("Information");
					// Alt, help text and title all read "Information". The image source is the
					// content URL produced by GenerateContentUrl for the relative image path.
					var _imgInfoImgTextInfo2P2Gen = new MVCViewImage("Community.Tendering.OpportunitiesWidgetConfiguration.imgInfoImgTextInfo2P2GenAlt")
					{
						Controller = this,
						Id = "imgInfoImgTextInfo2P2Gen",
						Alt = new StringValueWrapper("Information"),
						ParentElement = this._tdcellTextInfo2,
						HelpText = nullText,
						Title = nullText,
						Source = new StringValueWrapper(GenerateContentUrl(@"Images\basic16 (54).png")),
					};
					this._imgInfoImgTextInfo2P2Gen = _imgInfoImgTextInfo2P2Gen;
			}
		}
		
		/// <summary>
		/// LabelResourceKey=Select the information you would like to visible in opportunity detail accessed thru the widget.
		/// CssClass=AdminModeText
		/// </summary>
		public virtual void InitializelblTextInfo2Element()
		{
			if (_lbllblTextInfo2 == null)
			{
					// The same sentence wrapper is used as the label text, help text and title.
					StringValueWrapper nullText = new StringValueWrapper("Select the information you would like to visible in opportunity detail accessed thru the widget.");
					var _lbllblTextInfo2 = new MVCViewLabel("Community.Tendering.OpportunitiesWidgetConfiguration.lbllblTextInfo2")
					{
						Controller = this,
						Id = "lbllblTextInfo2",
						CssClass = "AdminModeText",
						ParentElement = this._tdcellTextInfo2,
						HelpText = nullText,
						Title = nullText,
						Text = nullText,
					};
					this._lbllblTextInfo2 = _lbllblTextInfo2;
					// This uses the same sentence value serialization as the request description
					// span, into the data-sentencevalues attribute.
					if (this._lbllblTextInfo2.Text is StringFormatValueWrapper)
					{
						var sentenceValues = new List<object>();
						var formatText = this._lbllblTextInfo2.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> sentenceValue in formatText.Values)
						{
							sentenceValues.Add(new ASPPoint(string.Empty, ((IValueWrapper)sentenceValue).HasValue ? sentenceValue.Value : string.Empty));
						}
						this._lbllblTextInfo2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
					}
			}
		}
		
		public virtual void InitializetblIC33Element()
		{
			if (_tbltblIC33 == null)
			{
				// The table is a second child table under the same information context fieldset.
				// It holds the summary info row.
				this._tbltblIC33 = new MVCViewTable()
				{
					Controller = this,
					Id = "tbltblIC33",
					ParentElement = _fdsfsInformationContext,
				};
				this._tbltblIC33.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializerowShowSummaryInfoElement();
				this._tbltblIC33.ChildElements.Add(_trrowShowSummaryInfo);
			}
		}
		
		public virtual void InitializerowShowSummaryInfoElement()
		{
			if (_trrowShowSummaryInfo == null)
			{
				// The value cell is added before the label cell, so the checkbox column comes
				// first in the row, as in the request description row.
				this._trrowShowSummaryInfo = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trrowShowSummaryInfo",
					ParentElement = this._tbltblIC33,
				};
				this._trrowShowSummaryInfo.Cells = new MVCViewTableCellCollection();
				InitializecellShowSummaryInfoValueElement();
				this._trrowShowSummaryInfo.Cells.Add(_tdcellShowSummaryInfoValue);
				InitializecellShowSummaryInfoLabelElement();
				this._trrowShowSummaryInfo.Cells.Add(_tdcellShowSummaryInfoLabel);
			}
		}
		
		public virtual void InitializecellShowSummaryInfoValueElement()
		{
			if (_tdcellShowSummaryInfoValue == null)
			{
				// The cell is stored before its checkbox initializer is called. The checkbox is
				// then added as the cell's only child.
				this._tdcellShowSummaryInfoValue = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdcellShowSummaryInfoValue",
					ParentElement = this._trrowShowSummaryInfo,
				};
				this._tdcellShowSummaryInfoValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializechkShowSummaryInfoValueElement();
				this._tdcellShowSummaryInfoValue.ChildElements.Add(_chkchkShowSummaryInfoValue);
			}
		}
	}
}
