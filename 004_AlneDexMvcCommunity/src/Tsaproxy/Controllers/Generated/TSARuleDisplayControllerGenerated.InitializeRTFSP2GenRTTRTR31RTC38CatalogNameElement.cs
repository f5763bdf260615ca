/*
 * Lazily builds part of the element tree for the "TSARuleDisplay" view: two table rows with their
 * cells, plus the labels, spans and checkbox inside those cells. Each Initialize method creates
 * its element only while its backing field is null, links it to this controller and to its parent
 * element field, and container methods call each child initializer right before adding that child
 * field to their collection. Spans and the checkbox read model values through a ValueNode lambda,
 * and a model value that is present and enabled gets a node identifier named after the element Id.
 * Once a field is set, calling its method again changes nothing.
 */
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models.Common;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Documents;
using Fenlalio.CommonLibrary.Common.Environment;
using Fenlalio.CommonLibrary.Common.IoC;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.ManagedRazor;
using Fenlalio.CommonLibrary.Messaging.ChannelPrototype.Dispatcher;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions.Proxies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Structure_ContextDefinition = Fenlalio.CommonLibrary.Mvc.Language.ExpressionLanguage.Structure.ContextDefinition;
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	/// <summary>
	/// Action controller for view "TSARuleDisplay".
	/// </summary>
	public abstract partial class TSARuleDisplayControllerGenerated : CommunityControllerBase<TSARuleDisplayModel>
	{
		// TSARuleDisplayControllerGenerated Sentences Initialization
		public virtual void InitializeRTFSP2GenRTTRTR31RTC38CatalogNameElement()
		{
			// The null guard makes the method idempotent, so a second call keeps the first span
			// and does not read the model again.
			if (_fdsRTFSP2GenTblRTTTrRTR31TdRTC38SpnCatalogName == null)
			{
				// ParentElement copies the cell field as it is at this moment, so the enclosing
				// cell must already be initialized or the span gets a null parent.
				_fdsRTFSP2GenTblRTTTrRTR31TdRTC38SpnCatalogName = new MVCViewSpan()
				{
					Controller = this,
					Id = "fdsRTFSP2Gen_tblRTT_trRTR31_tdRTC38_spnCatalogName",
					ValueNode = () => Model.CurrentPPCatalog.Value.Name,
					ParentElement = _fdsRTFSP2GenTblRTTTrRTR31TdRTC38,
				};
				// Text is taken from the model now and is set only when both the catalog and its
				// Name have values, otherwise null; ValueNode, by contrast, is a lambda that reads
				// the model each time it is invoked.
				_fdsRTFSP2GenTblRTTTrRTR31TdRTC38SpnCatalogName.Text = (Model.CurrentPPCatalog.HasValue && Model.CurrentPPCatalog.Value.Name.HasValue ? Model.CurrentPPCatalog.Value.Name : null);
				// A format wrapper's argument values are serialized into the data-sentencevalues
				// attribute, each with an empty name; for example values "A" and one without a
				// value give [{name:"",value:"A"},{name:"",value:""}].
				if (_fdsRTFSP2GenTblRTTTrRTR31TdRTC38SpnCatalogName.Text is StringFormatValueWrapper)
				{
					var textValuesList = new List<object>();
					StringFormatValueWrapper locSValueWrap = _fdsRTFSP2GenTblRTTTrRTR31TdRTC38SpnCatalogName.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> textValue in locSValueWrap.Values)
					{
						textValuesList.Add(new { name = string.Empty, value = (textValue.HasValue ? textValue.Value : string.Empty) });
					}
					_fdsRTFSP2GenTblRTTTrRTR31TdRTC38SpnCatalogName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValuesList);
				}
				// Only a present, non-null, enabled Name is tagged, and its NodeId name equals the
				// span Id so the model node can be matched back to this element.
				if (Model.CurrentPPCatalog.HasValue && Model.CurrentPPCatalog.Value.Name != null && Model.CurrentPPCatalog.Value.Name.IsEnabled)
				{
					var locNPathInPagesODataContext = new MVCViewElementNodeIdentifier(Model.CurrentPPCatalog.Value.Name);
					locNPathInPagesODataContext.Name = "fdsRTFSP2Gen_tblRTT_trRTR31_tdRTC38_spnCatalogName";
					Model.CurrentPPCatalog.Value.Name.NodeId = locNPathInPagesODataContext;
				}
			}
		}
		public virtual void InitializeRTFSP2GenRTTRTR31RTC39Element()
		{
			if (_fdsRTFSP2GenTblRTTTrRTR31TdRTC39 == null)
			{
				// This validation cell gets no ChildElements collection, so nothing can be added
				// to it unless a collection is assigned first.
				_fdsRTFSP2GenTblRTTTrRTR31TdRTC39 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsRTFSP2Gen_tblRTT_trRTR31_tdRTC39",
					CssClass = @"Validation",
					ParentElement = _fdsRTFSP2GenTblRTTTrRTR31,
				};
			}
		}
		public virtual void InitializeRTFSP2GenRTTRTR4Element()
		{
			if (_fdsRTFSP2GenTblRTTTrRTR4 == null)
			{
				// The row is created before its cells so that each cell initializer can read this
				// field as its ParentElement.
				_fdsRTFSP2GenTblRTTTrRTR4 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsRTFSP2Gen_tblRTT_trRTR4",
					ParentElement = _fdsRTFSP2GenTblRTT,
					Cells = new MVCViewTableCellCollection(),
				};
				// Each child initializer runs before its Add so that the added field is non-null,
				// and the Add order fixes the cell order RTC10, RTC11, RTC12.
				InitializeRTFSP2GenRTTRTR4RTC10Element();
				_fdsRTFSP2GenTblRTTTrRTR4.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR4TdRTC10);
				InitializeRTFSP2GenRTTRTR4RTC11Element();
				_fdsRTFSP2GenTblRTTTrRTR4.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR4TdRTC11);
				InitializeRTFSP2GenRTTRTR4RTC12Element();
				_fdsRTFSP2GenTblRTTTrRTR4.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR4TdRTC12);
			}
		}
		public virtual void InitializeRTFSP2GenRTTRTR4RTC10Element()
		{
			if (_fdsRTFSP2GenTblRTTTrRTR4TdRTC10 == null)
			{
				_fdsRTFSP2GenTblRTTTrRTR4TdRTC10 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsRTFSP2Gen_tblRTT_trRTR4_tdRTC10",
					CssClass = @"Label",
					ParentElement = _fdsRTFSP2GenTblRTTTrRTR4,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				// The label is created only after this cell exists, so the label picks up the cell
				// as its parent.
				InitializeCompanyGenElement();
				_fdsRTFSP2GenTblRTTTrRTR4TdRTC10.ChildElements.Add(_lblCompanyGen);
			}
		}
		public virtual void InitializeCompanyGenElement()
		{
			if (_lblCompanyGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same "Company:" text.
				var locCompanyGenValue = new StringValueWrapper(@"Company:");
				// The constructor argument joins the area, view name and control Id with dots.
				_lblCompanyGen = new MVCViewLabel("Community.Tsaproxy.TSARuleDisplay.lblCompanyGen")
				{
					Controller = this,
					Id = "lblCompanyGen",
					ParentElement = _fdsRTFSP2GenTblRTTTrRTR4TdRTC10,
					HelpText = locCompanyGenValue,
					Title = locCompanyGenValue,
					Text = locCompanyGenValue,
				};
				// Same sentence-values step as for the spans, applied to the label's Text when it
				// is a format wrapper.
				if (_lblCompanyGen.Text is StringFormatValueWrapper)
				{
					var textValuesList = new List<object>();
					StringFormatValueWrapper locSValueWrap = _lblCompanyGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> textValue in locSValueWrap.Values)
					{
						textValuesList.Add(new { name = string.Empty, value = (textValue.HasValue ? textValue.Value : string.Empty) });
					}
					_lblCompanyGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValuesList);
				}
			}
		}
		public virtual void InitializeRTFSP2GenRTTRTR4RTC11Element()
		{
			if (_fdsRTFSP2GenTblRTTTrRTR4TdRTC11 == null)
			{
				_fdsRTFSP2GenTblRTTTrRTR4TdRTC11 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsRTFSP2Gen_tblRTT_trRTR4_tdRTC11",
					CssClass = @"Field",
					ParentElement = _fdsRTFSP2GenTblRTTTrRTR4,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				// The company span is built after the cell so its ParentElement is set, then added
				// as the cell's only child.
				InitializeRTFSP2GenRTTRTR4RTC11CompanyElement();
				_fdsRTFSP2GenTblRTTTrRTR4TdRTC11.ChildElements.Add(_fdsRTFSP2GenTblRTTTrRTR4TdRTC11SpnCompany);
			}
		}
		public virtual void InitializeRTFSP2GenRTTRTR4RTC11CompanyElement()
		{
			if (_fdsRTFSP2GenTblRTTTrRTR4TdRTC11SpnCompany == null)
			{
				_fdsRTFSP2GenTblRTTTrRTR4TdRTC11SpnCompany = new MVCViewSpan()
				{
					Controller = this,
					Id = "fdsRTFSP2Gen_tblRTT_trRTR4_tdRTC11_spnCompany",
					ValueNode = () => Model.CurrentCompany.Value.Name,
					ParentElement = _fdsRTFSP2GenTblRTTTrRTR4TdRTC11,
				};
				// As with the catalog name, Text is null unless both the company and its Name have
				// values.
				_fdsRTFSP2GenTblRTTTrRTR4TdRTC11SpnCompany.Text = (Model.CurrentCompany.HasValue && Model.CurrentCompany.Value.Name.HasValue ? Model.CurrentCompany.Value.Name : null);
				if (_fdsRTFSP2GenTblRTTTrRTR4TdRTC11SpnCompany.Text is StringFormatValueWrapper)
				{
					var textValuesList = new List<object>();
					StringFormatValueWrapper locSValueWrap = _fdsRTFSP2GenTblRTTTrRTR4TdRTC11SpnCompany.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> textValue in locSValueWrap.Values)
					{
						textValuesList.Add(new { name = string.Empty, value = (textValue.HasValue ? textValue.Value : string.Empty) });
					}
					_fdsRTFSP2GenTblRTTTrRTR4TdRTC11SpnCompany.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValuesList);
				}
				// The company Name's NodeId is named after the span Id, and only a present,
				// non-null, enabled Name is tagged.
				if (Model.CurrentCompany.HasValue && Model.CurrentCompany.Value.Name != null && Model.CurrentCompany.Value.Name.IsEnabled)
				{
					var locNPathInPagesODataContext = new MVCViewElementNodeIdentifier(Model.CurrentCompany.Value.Name);
					locNPathInPagesODataContext.Name = "fdsRTFSP2Gen_tblRTT_trRTR4_tdRTC11_spnCompany";
					Model.CurrentCompany.Value.Name.NodeId = locNPathInPagesODataContext;
				}
			}
		}
		public virtual void InitializeRTFSP2GenRTTRTR4RTC12Element()
		{
			if (_fdsRTFSP2GenTblRTTTrRTR4TdRTC12 == null)
			{
				// Like the other validation cell, this one has no child collection.
				_fdsRTFSP2GenTblRTTTrRTR4TdRTC12 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsRTFSP2Gen_tblRTT_trRTR4_tdRTC12",
					CssClass = @"Validation",
					ParentElement = _fdsRTFSP2GenTblRTTTrRTR4,
				};
			}
		}
		public virtual void InitializeRTFSP2GenRTTRTR5Element()
		{
			if (_fdsRTFSP2GenTblRTTTrRTR5 == null)
			{
				// The second row follows the same build-then-add pattern; its cells are separate
				// fields from the first row's, even where their names share an RTC number such as
				// RTC12.
				_fdsRTFSP2GenTblRTTTrRTR5 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsRTFSP2Gen_tblRTT_trRTR5",
					ParentElement = _fdsRTFSP2GenTblRTT,
					Cells = new MVCViewTableCellCollection(),
				};
				InitializeRTFSP2GenRTTRTR5RTC12Element();
				_fdsRTFSP2GenTblRTTTrRTR5.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR5TdRTC12);
				InitializeRTFSP2GenRTTRTR5RTC13Element();
				_fdsRTFSP2GenTblRTTTrRTR5.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR5TdRTC13);
				InitializeRTFSP2GenRTTRTR5RTC14Element();
				_fdsRTFSP2GenTblRTTTrRTR5.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR5TdRTC14);
			}
		}
		public virtual void InitializeRTFSP2GenRTTRTR5RTC12Element()
		{
			if (_fdsRTFSP2GenTblRTTTrRTR5TdRTC12 == null)
			{
				_fdsRTFSP2GenTblRTTTrRTR5TdRTC12 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsRTFSP2Gen_tblRTT_trRTR5_tdRTC12",
					CssClass = @"Label",
					ParentElement = _fdsRTFSP2GenTblRTTTrRTR5,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				// The checkbox is the only child of this label-styled cell and is added after it
				// is built.
				InitializeRelateP3GenElement();
				_fdsRTFSP2GenTblRTTTrRTR5TdRTC12.ChildElements.Add(_chkRelateP3Gen);
			}
		}
		public virtual void InitializeRelateP3GenElement()
		{
			if (_chkRelateP3Gen == null)
			{
				// The empty help text wrapper is shared by HelpText and Title, and no Text is
				// assigned to the checkbox.
				var locRelateP3GenHelpText = new StringValueWrapper(@"");
				// The checkbox is created with IsEnabled false, and its checked state comes from
				// RelateToCompany through the ValueNode lambda.
				_chkRelateP3Gen = new MVCViewCheckBox("Community.Tsaproxy.TSARuleDisplay.chkRelateP3Gen")
				{
					Controller = this,
					Id = "chkRelateP3Gen",
					Name = "chkRelateP3Gen",
					ValueNode = () => Model.CurrentTSARule.Value.RelateToCompany,
					IsEnabled = false,
					ParentElement = _fdsRTFSP2GenTblRTTTrRTR5TdRTC12,
					HelpText = locRelateP3GenHelpText,
					Title = locRelateP3GenHelpText,
				};
				// This test reads the model value's own IsEnabled, which is separate from the
				// control's IsEnabled set above, and tags the value with a NodeId named after the
				// checkbox Id.
				if (Model.CurrentTSARule.HasValue && Model.CurrentTSARule.Value.RelateToCompany != null && Model.CurrentTSARule.Value.RelateToCompany.IsEnabled)
				{
					var locNPathInPagesODataContext = new MVCViewElementNodeIdentifier(Model.CurrentTSARule.Value.RelateToCompany);
					locNPathInPagesODataContext.Name = "chkRelateP3Gen";
					Model.CurrentTSARule.Value.RelateToCompany.NodeId = locNPathInPagesODataContext;
				}
			}
		}
	}
}
