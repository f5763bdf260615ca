/*
 * Builds part of the opportunities widget configuration form as a tree of view elements, creating
 * each element lazily on first call. The top-level methods build two tables under the
 * information-context fieldset and the opportunities-context fieldset. Each table holds one row
 * with a checkbox cell followed by a bold label cell. Each method creates its element, stores it
 * in a field, then calls the initializers of its children and adds them in order, so a child's
 * ParentElement is set from a field its parent has already filled.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Js;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections.Generic;
using System.IO;
using Fenlalio.CommonLibrary.Common;
using System.Web;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.TreeModel;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
#pragma warning disable S101

	public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationModel>
	{

		/// <summary>
		/// Guarded by a null check, so repeated calls leave the existing table and its single row
		/// unchanged instead of adding a second row. ParentElement takes whatever
		/// _fdsfsInformationContext holds at this moment, so it stays null if the fieldset has not
		/// been created yet.
		/// </summary>
		public virtual void InitializetblIC7Element()
		{
			if(_tbltblIC7 == null)
			{
				// The table is stored in its field before the row initializer runs, because the
				// row reads _tbltblIC7 as its parent.
				_tbltblIC7 = new MVCViewTable() { Controller = this, Id = "tbltblIC7", ParentElement = _fdsfsInformationContext };
				_tbltblIC7.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializerowShowAwardInformationElement();
				_tbltblIC7.ChildElements.Add(_trrowShowAwardInformation);
			}
		}

		/// <summary>
		/// Cells are added value first, then label, so the checkbox renders to the left of its
		/// caption in the row.
		/// </summary>
		public virtual void InitializerowShowAwardInformationElement()
		{
			if(_trrowShowAwardInformation == null)
			{
				_trrowShowAwardInformation = new MVCViewTableRow() { Controller = this, Id = "trrowShowAwardInformation", ParentElement = _tbltblIC7 };
				_trrowShowAwardInformation.Cells = new MVCViewTableCellCollection();
				InitializecellShowAwardInformationValueElement();
				_trrowShowAwardInformation.Cells.Add(_tdcellShowAwardInformationValue);
				InitializecellShowAwardInformationLabelElement();
				_trrowShowAwardInformation.Cells.Add(_tdcellShowAwardInformationLabel);
			}
		}

		/// <summary>
		/// Creates the cell that holds the award-information checkbox and links it to the row
		/// stored in _trrowShowAwardInformation.
		/// </summary>
		public virtual void InitializecellShowAwardInformationValueElement()
		{
			if(_tdcellShowAwardInformationValue == null)
			{
				_tdcellShowAwardInformationValue = new MVCViewTableCell() { Controller = this, Id = "tdcellShowAwardInformationValue", ParentElement = _trrowShowAwardInformation };
				_tdcellShowAwardInformationValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializechkShowAwardInformationValueElement();
				_tdcellShowAwardInformationValue.ChildElements.Add(_chkchkShowAwardInformationValue);
			}
		}

		/// <summary>
		/// Creates the award-information checkbox bound to the model and, when the bound node is
		/// usable, tags that node with an identifier carrying the checkbox name.
		/// </summary>
		public virtual void InitializechkShowAwardInformationValueElement()
		{
			if(_chkchkShowAwardInformationValue == null)
			{
				// An empty wrapper is shared by HelpText and Title, so the checkbox has no tooltip
				// text.
				var sentenceShowAwardInformationValueHelpText = new StringValueWrapper("");
				// ValueNode is a lambda, so the model node is read when the element uses it, not
				// here. IsEnabled is computed once at creation: it is true only for the Create or
				// Edit perspective, so any other perspective leaves the checkbox read-only even if
				// the perspective changes later.
				_chkchkShowAwardInformationValue = new MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkShowAwardInformationValue") { Controller = this, Id = "chkchkShowAwardInformationValue", Name = "chkchkShowAwardInformationValue", ValueNode = () => Model.OpportunityWidgetConfig.Value.ShowAwardInformation, IsEnabled = (Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Edit)), ParentElement = _tdcellShowAwardInformationValue, HelpText = sentenceShowAwardInformationValueHelpText, Title = sentenceShowAwardInformationValueHelpText };
				// All three tests must pass before the node is touched: the configuration has a
				// value, the node is not null, and the node is enabled. Otherwise no NodeId is
				// set.
				if(Model.OpportunityWidgetConfig.HasValue && Model.OpportunityWidgetConfig.Value.ShowAwardInformation != null && Model.OpportunityWidgetConfig.Value.ShowAwardInformation.IsEnabled)
				{
					var showAwardInformationConfig = new MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.ShowAwardInformation);
					// The identifier's Name matches the checkbox Name, which ties the model node
					// to this input.
					showAwardInformationConfig.Name = "chkchkShowAwardInformationValue";
					Model.OpportunityWidgetConfig.Value.ShowAwardInformation.NodeId = showAwardInformationConfig;
				}
			}
		}

		public virtual void InitializecellShowAwardInformationLabelElement()
		{
			if(_tdcellShowAwardInformationLabel == null)
			{
				_tdcellShowAwardInformationLabel = new MVCViewTableCell() { Controller = this, Id = "tdcellShowAwardInformationLabel", ParentElement = _trrowShowAwardInformation };
				_tdcellShowAwardInformationLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializespnShowAwardInformationLabelElement();
				_tdcellShowAwardInformationLabel.ChildElements.Add(_spnspnShowAwardInformationLabel);
			}
		}

		/// <summary>
		/// Creates the bold caption span and adds a data-sentencevalues attribute only when its
		/// text is a format wrapper.
		/// </summary>
		public virtual void InitializespnShowAwardInformationLabelElement()
		{
			if(_spnspnShowAwardInformationLabel == null)
			{
				// One wrapper instance serves as the span's Text, Title and HelpText.
				var spnShowAwardInformationLabelValue = new StringValueWrapper("Show Award Information");
				_spnspnShowAwardInformationLabel = new MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnShowAwardInformationLabel") { Controller = this, Id = "spnspnShowAwardInformationLabel", CssClass = "Bold", ParentElement = _tdcellShowAwardInformationLabel, HelpText = spnShowAwardInformationLabelValue, Title = spnShowAwardInformationLabelValue, Text = spnShowAwardInformationLabelValue};
				{
					var attribute = new List<object>();
					// The attribute is written only when Text is a StringFormatValueWrapper; for
					// any other wrapper type the cast yields null and no data-sentencevalues
					// attribute is added.
					var wrapper = _spnspnShowAwardInformationLabel.Text as StringFormatValueWrapper;
					if (wrapper != null)
					{
						foreach (var value in wrapper.Values)
						{
							// Each format value becomes an entry with an empty SentenceCode, and a
							// value with no content becomes an empty string. For example, two
							// values, "A" and one without content, serialize as entries with Value
							// "A" and "".
							attribute.Add(new { SentenceCode = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
						}
						_spnspnShowAwardInformationLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(attribute);
					}
				}
			}
		}

		/// <summary>
		/// Builds the questionnaire table with the same table, row and two-cell layout as the
		/// award-information table, also parented to _fdsfsInformationContext.
		/// </summary>
		public virtual void InitializetblIC8Element()
		{
			if(_tbltblIC8 == null)
			{
				_tbltblIC8 = new MVCViewTable() { Controller = this, Id = "tbltblIC8", ParentElement = _fdsfsInformationContext };
				_tbltblIC8.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializerowShowQuestionairyElement();
				_tbltblIC8.ChildElements.Add(_trrowShowQuestionairy);
			}
		}

		/// <summary>
		/// As with the award row, the value cell is added before the label cell.
		/// </summary>
		public virtual void InitializerowShowQuestionairyElement()
		{
			if(_trrowShowQuestionairy == null)
			{
				_trrowShowQuestionairy = new MVCViewTableRow() { Controller = this, Id = "trrowShowQuestionairy", ParentElement = _tbltblIC8 };
				_trrowShowQuestionairy.Cells = new MVCViewTableCellCollection();
				InitializecellShowQuestionairyValueElement();
				_trrowShowQuestionairy.Cells.Add(_tdcellShowQuestionairyValue);
				InitializecellShowQuestionairyLabelElement();
				_trrowShowQuestionairy.Cells.Add(_tdcellShowQuestionairyLabel);
			}
		}

		public virtual void InitializecellShowQuestionairyValueElement()
		{
			if(_tdcellShowQuestionairyValue == null)
			{
				_tdcellShowQuestionairyValue = new MVCViewTableCell() { Controller = this, Id = "tdcellShowQuestionairyValue", ParentElement = _trrowShowQuestionairy };
				_tdcellShowQuestionairyValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializechkShowQuestionairyValueElement();
				_tdcellShowQuestionairyValue.ChildElements.Add(_chkchkShowQuestionairyValue);
			}
		}

		/// <summary>
		/// Works like the award-information checkbox: it is enabled only in Create or Edit, and a
		/// NodeId named after the checkbox is attached only when the configuration has a value and
		/// the node is present and enabled.
		/// </summary>
		public virtual void InitializechkShowQuestionairyValueElement()
		{
			if(_chkchkShowQuestionairyValue == null)
			{
				var sentenceShowQuestionairyValueHelpText = new StringValueWrapper("");
				_chkchkShowQuestionairyValue = new MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkShowQuestionairyValue") { Controller = this, Id = "chkchkShowQuestionairyValue", Name = "chkchkShowQuestionairyValue", ValueNode = () => Model.OpportunityWidgetConfig.Value.ShowQuestionairy, IsEnabled = (Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Edit)), ParentElement = _tdcellShowQuestionairyValue, HelpText = sentenceShowQuestionairyValueHelpText, Title = sentenceShowQuestionairyValueHelpText };
				// The HasValue and null tests come first, so the IsEnabled read is reached only
				// when the node exists.
				if(Model.OpportunityWidgetConfig.HasValue && Model.OpportunityWidgetConfig.Value.ShowQuestionairy != null && Model.OpportunityWidgetConfig.Value.ShowQuestionairy.IsEnabled)
				{
					var showQuestionairyConfig = new MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.ShowQuestionairy);
					showQuestionairyConfig.Name = "chkchkShowQuestionairyValue";
					Model.OpportunityWidgetConfig.Value.ShowQuestionairy.NodeId = showQuestionairyConfig;
				}
			}
		}

		public virtual void InitializecellShowQuestionairyLabelElement()
		{
			if(_tdcellShowQuestionairyLabel == null)
			{
				_tdcellShowQuestionairyLabel = new MVCViewTableCell() { Controller = this, Id = "tdcellShowQuestionairyLabel", ParentElement = _trrowShowQuestionairy };
				_tdcellShowQuestionairyLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializespnShowQuestionairyLabelElement();
				_tdcellShowQuestionairyLabel.ChildElements.Add(_spnspnShowQuestionairyLabel);
			}
		}

		/// <summary>
		/// Builds the questionnaire caption span the same way as the award caption, with the
		/// attribute written only for a format wrapper.
		/// </summary>
		public virtual void InitializespnShowQuestionairyLabelElement()
		{
			if(_spnspnShowQuestionairyLabel == null)
			{
				var spnShowQuestionairyLabelValue = new StringValueWrapper("Show Questionairy");
				_spnspnShowQuestionairyLabel = new MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnShowQuestionairyLabel") { Controller = this, Id = "spnspnShowQuestionairyLabel", CssClass = "Bold", ParentElement = _tdcellShowQuestionairyLabel, HelpText = spnShowQuestionairyLabelValue, Title = spnShowQuestionairyLabelValue, Text = spnShowQuestionairyLabelValue};
				{
					var attribute = new List<object>();
					var wrapper = _spnspnShowQuestionairyLabel.Text as StringFormatValueWrapper;
					if (wrapper != null)
					{
						foreach (var value in wrapper.Values)
						{
							attribute.Add(new { SentenceCode = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
						}
						_spnspnShowQuestionairyLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(attribute);
					}
				}
			}
		}

		/// <summary>
		/// Creates the opportunities-context fieldset under _tdcellMain2 and fills it with four
		/// context tables.
		/// </summary>
		public virtual void InitializefsOpportunitiesContextElement()
		{
			if(_fdsfsOpportunitiesContext == null)
			{
				// One wrapper supplies the fieldset's Legend, Title and HelpText, so all three
				// show the same text. SentenceCode gives the key for that text.
				var sentenceScreenElementHelpTextHelpText = new StringValueWrapper("Opportunities Context");
				_fdsfsOpportunitiesContext = new MVCViewFieldSet("Community.Tendering.OpportunitiesWidgetConfiguration.fdsfsOpportunitiesContext") { Controller = this, Id = "fdsfsOpportunitiesContext", ParentElement = _tdcellMain2, HelpText = sentenceScreenElementHelpTextHelpText, Title = sentenceScreenElementHelpTextHelpText, Legend = sentenceScreenElementHelpTextHelpText, SentenceCode = "Community.Tendering.OpportunitiesWidgetConfiguration.fdsfsOpportunitiesContext.ScreenElementHelpText" };
				// The four child tables are added in this order: text info, market, companies,
				// procedure profile. This order sets their sequence inside the fieldset.
				_fdsfsOpportunitiesContext.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializetblTextInfoOpportunitiesContextElement();
				_fdsfsOpportunitiesContext.ChildElements.Add(_tbltblTextInfoOpportunitiesContext);
				InitializetblMarketContextElement();
				_fdsfsOpportunitiesContext.ChildElements.Add(_tbltblMarketContext);
				InitializetblCompaniesContextElement();
				_fdsfsOpportunitiesContext.ChildElements.Add(_tbltblCompaniesContext);
				InitializetblProcedureProfileContextElement();
				_fdsfsOpportunitiesContext.ChildElements.Add(_tbltblProcedureProfileContext);
			}
		}
	}
#pragma warning restore S101
}
