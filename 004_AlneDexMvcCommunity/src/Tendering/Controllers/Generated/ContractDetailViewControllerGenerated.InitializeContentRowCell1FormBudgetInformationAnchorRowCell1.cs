/*
 * Builds part of a contract detail page as a tree of view elements: a budget-information anchor
 * cell with a back-to-top bar, a row holding a script and a link for checking a BPIN code and
 * year, and a budget-information cell filled with fieldsets, literals, scripts and divs. Each
 * Initialize method is lazy. It creates its element only while the backing field is null, sets
 * Controller, Id and ParentElement, then calls the initializers of its children and adds their
 * fields to its own collection. A child reads its parent's field for ParentElement, so the parent
 * method must run first. Once a field is set, later calls leave it unchanged.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Helpers;
using Fenlalio.Translator.Mvc.Helpers;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    /// <summary/>
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel> {
        /// <summary/>
        public virtual void InitializeContainerContentRowCell1FormBudgetInformationAnchorRowCell1Element()
		{
			// The null guard makes repeat calls no-ops, so this cell and its anchor bar are built
			// and attached only once.
			if (_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRowTdCell1 == null)
			{
						// ParentElement is read from the anchor row's field at this moment, so
						// that row must already be initialized or the cell gets a null parent.
						_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRowTdCell1 = new MVCViewTableCell
						{
							Controller = this,
							Id = "tblContainer_trContentRow_tdCell1_tblForm_trBudgetInformationAnchorRow_tdCell1",
							ParentElement = _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRow
						}
						;
						// The collection is created before any child is initialized, because the
						// Add calls below need it to exist.
						_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>
						();
					InitializeContainerContentRowCell1FormBudgetInformationAnchorRowCell1BudgetInformationAnchorBarElement();
					// The Add reads the field the call above just set; swapping the two lines
					// would add a null entry, or whatever the field held before.
					_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRowTdCell1AncbarBudgetInformationAnchorBar);
			}		}

        /// <summary/>
        public virtual void InitializeContainerContentRowCell1FormBudgetInformationAnchorRowCell1BudgetInformationAnchorBarElement()
		{
			if (_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRowTdCell1AncbarBudgetInformationAnchorBar == null)
			{
							// One wrapper instance is shared by HelpText and Title, so both show
							// the same text.
							var tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRowTdCell1AncbarBudgetInformationAnchorBarBPinYear_HelpTextBackToTop = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back To Top");
				_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRowTdCell1AncbarBudgetInformationAnchorBar = new MVCViewAnchorBar("Community.Tendering.ContractDetailView.tblContainer_trContentRow_tdCell1_tblForm_trBudgetInformationAnchorRow_tdCell1_ancbarBudgetInformationAnchorBarBudgetInformationAnchorBar")
				{
					Controller = this,
					Id = "tblContainer_trContentRow_tdCell1_tblForm_trBudgetInformationAnchorRow_tdCell1_ancbarBudgetInformationAnchorBar",
					CssClass = "AnchorContainer",
					ParentElement = _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRowTdCell1,
					
					HelpText = tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRowTdCell1AncbarBudgetInformationAnchorBarBPinYear_HelpTextBackToTop,
					Title = tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRowTdCell1AncbarBudgetInformationAnchorBarBPinYear_HelpTextBackToTop
					}
				;
						// The link text comes from a global sentence lookup, which is given both a
						// key and a default value. Href "#Top" keeps navigation within the current
						// page.
						_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRowTdCell1AncbarBudgetInformationAnchorBar.GoToTop = new MVCViewLink
						{
							Id = "GoToTop",
							CssClass= "AnchorLink",
							Text = new StringValueWrapper
							{
								Value = GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop,MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop_DefaultValue)
							},
							Href = new StringValueWrapper
							{
								Value = "#Top"
							}
						}
						;

				// The anchor is built with the same constructor key as its bar. Its Name
				// "BudgetInformation" is the in-page target, and Text is the visible label.
				_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationAnchorRowTdCell1AncbarBudgetInformationAnchorBar.Anchor = new MVCViewAnchor("Community.Tendering.ContractDetailView.tblContainer_trContentRow_tdCell1_tblForm_trBudgetInformationAnchorRow_tdCell1_ancbarBudgetInformationAnchorBarBudgetInformationAnchorBar")
				{
					Id = "BudgetInformationAnchorBar",
					CssClass= "AnchorLabel",
					Text = new StringValueWrapper("Budget Information"),
					Name = new StringValueWrapper
						{
							Value = "BudgetInformation"
						}
					};
			}		}

        /// <summary/>
        public virtual void InitializeContainerContentRowCell1FormBudgetSettingsBpinConsultRowElement()
		{
			// This row hangs under the form table and keeps its cells in a Cells collection rather
			// than ChildElements.
			if (_tblContainerTrContentRowTdCell1TblFormTrBudgetSettingsBpinConsultRow == null)
			{
						_tblContainerTrContentRowTdCell1TblFormTrBudgetSettingsBpinConsultRow = new MVCViewTableRow
						{
							Controller = this,
							Id = "tblContainer_trContentRow_tdCell1_tblForm_trBudgetSettingsBpinConsultRow",
							ParentElement = _tblContainerTrContentRowTdCell1TblForm
						}
						;
						// Cells must exist before the cell initializer runs, since the next Add
						// depends on it.
						_tblContainerTrContentRowTdCell1TblFormTrBudgetSettingsBpinConsultRow.Cells = new MVCViewTableCellCollection();
					InitializeContainerContentRowCell1FormBudgetSettingsBpinConsultRowCell1Element();
					_tblContainerTrContentRowTdCell1TblFormTrBudgetSettingsBpinConsultRow.Cells.Add(_tblContainerTrContentRowTdCell1TblFormTrBudgetSettingsBpinConsultRowTdCell1);
			}		}

        /// <summary/>
        public virtual void InitializeContainerContentRowCell1FormBudgetSettingsBpinConsultRowCell1Element()
		{
			if (_tblContainerTrContentRowTdCell1TblFormTrBudgetSettingsBpinConsultRowTdCell1 == null)
			{
						// The "Label" CssClass on this cell covers both the script and the link
						// placed inside it.
						_tblContainerTrContentRowTdCell1TblFormTrBudgetSettingsBpinConsultRowTdCell1 = new MVCViewTableCell
						{
							Controller = this,
							Id = "tblContainer_trContentRow_tdCell1_tblForm_trBudgetSettingsBpinConsultRow_tdCell1",
							CssClass= "Label",
							ParentElement = _tblContainerTrContentRowTdCell1TblFormTrBudgetSettingsBpinConsultRow
						}
						;
						_tblContainerTrContentRowTdCell1TblFormTrBudgetSettingsBpinConsultRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>
						();
					// The script is added before the link. Its body runs inside a jQuery ready
					// callback, so it can still find the link that is rendered after it.
					InitializeShowBPINInformationElement();
					_tblContainerTrContentRowTdCell1TblFormTrBudgetSettingsBpinConsultRowTdCell1.ChildElements.Add(_scrShowBPINInformation);
					InitializeBpinConsultLinkElement();
					_tblContainerTrContentRowTdCell1TblFormTrBudgetSettingsBpinConsultRowTdCell1.ChildElements.Add(_lnkBpinConsultLink);
			}		}

        /// <summary/>
        public virtual void InitializeShowBPINInformationElement()
		{
			if (_scrShowBPINInformation == null)
			{
				// ParentElement is the consult-row cell, so
				// InitializeContainerContentRowCell1FormBudgetSettingsBpinConsultRowCell1Element
				// must have set that field already.
				_scrShowBPINInformation = new MVCViewScript
				{
					Controller = this,
					Id = "scrShowBPINInformation",
					ParentElement = _tblContainerTrContentRowTdCell1TblFormTrBudgetSettingsBpinConsultRowTdCell1,
					Text = new StringValueWrapper("$(function() { if ($('#txtBPINCodeValue')[0] != null) { $('#lnkBpinConsultLink').attr('onclick','javascript:getAction(\"{BASE_PATH}&bPINCode='+ $('#txtBPINCodeValue').text()+'&bPINYear='+$('#selYearCombo').text()+'\",true);'); } else { $('#lnkBpinConsultLink').hide(); } } );")
				}
				;
				// AddAttributes is keyed and valued by wrappers rather than plain strings. This
				// entry sets the script tag's type attribute.
				_scrShowBPINInformation.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("type")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("text/javascript");
			}		}

        /// <summary/>
        public virtual void InitializeBpinConsultLinkElement()
		{
			if (_lnkBpinConsultLink == null)
			{
							// One wrapper serves as HelpText, Title and Text, so the tooltip and
							// the visible link text are the same string.
							var tblContainerTrContentRowTdCell1TblFormTrBudgetSettingsBpinConsultRowTdCell1LnkBpinConsultLinkGeneric_BpinConsultLink_HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("To check the BPIN Code/Year click here");
				_lnkBpinConsultLink = new MVCViewLink("Community.Tendering.ContractDetailView.lnkBpinConsultLink")
				{
					Controller = this,
					Id = "lnkBpinConsultLink",
					CssClass = "pull-left AnchorLabel",
					ParentElement = _tblContainerTrContentRowTdCell1TblFormTrBudgetSettingsBpinConsultRowTdCell1,
					
					HelpText = tblContainerTrContentRowTdCell1TblFormTrBudgetSettingsBpinConsultRowTdCell1LnkBpinConsultLinkGeneric_BpinConsultLink_HelpText,
					Title = tblContainerTrContentRowTdCell1TblFormTrBudgetSettingsBpinConsultRowTdCell1LnkBpinConsultLinkGeneric_BpinConsultLink_HelpText,
					Text = tblContainerTrContentRowTdCell1TblFormTrBudgetSettingsBpinConsultRowTdCell1LnkBpinConsultLinkGeneric_BpinConsultLink_HelpText,
					
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false) }
				;
								// Text was just set from a plain StringValueWrapper constructor,
								// so this branch runs only if that object is also a
								// StringFormatValueWrapper at runtime.
								if ((_lnkBpinConsultLink.Text) is StringFormatValueWrapper)
						{
							List<object> lnkBpinConsultLinkPossibleValues;
							
							lnkBpinConsultLinkPossibleValues = new List<object>();
							StringFormatValueWrapper swBpinConsultLink;
							swBpinConsultLink = (_lnkBpinConsultLink.Text) as StringFormatValueWrapper;
							// Each format value becomes an entry with an empty Name. A value
							// without HasValue becomes an empty string, so the list length always
							// matches Values.
							foreach (var possibleValue in swBpinConsultLink.Values)
							{
							    // Example: values holding "a" and then an empty slot give
							    // [{Name:"",Value:"a"},{Name:"",Value:""}].
							    lnkBpinConsultLinkPossibleValues.Add(new {Name = string.Empty, Value = (possibleValue.HasValue ? possibleValue.Value : string.Empty)} );
							}
							
							// The list is serialized for use as an HTML attribute. This puts the
							// format values on the link element, where client code can read them
							// through data-sentencevalues.
							_lnkBpinConsultLink.Attributes["data-sentencevalues"] = 
								JsonHelper.SerializeToHtmlAttribute(lnkBpinConsultLinkPossibleValues);
						}
					}		}

        /// <summary/>
        public virtual void InitializeContainerContentRowCell1FormBudgetInformationRowElement()
		{
			if (_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRow == null)
			{
						// The budget-information row shares the form table as parent with the
						// consult row. Both rows assume the form table field is already set.
						_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRow = new MVCViewTableRow
						{
							Controller = this,
							Id = "tblContainer_trContentRow_tdCell1_tblForm_trBudgetInformationRow",
							ParentElement = _tblContainerTrContentRowTdCell1TblForm
						}
						;
						// Cells must be in place before the single cell is initialized and added.
						_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRow.Cells = new MVCViewTableCellCollection();
					InitializeContainerContentRowCell1FormBudgetInformationRowCell1Element();
					_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRow.Cells.Add(_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1);
			}		}

        /// <summary/>
        public virtual void InitializeContainerContentRowCell1FormBudgetInformationRowCell1Element()
		{
			if (_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1 == null)
			{
						// This cell is the container for every budget block below, and each child
						// names this field as its ParentElement.
						_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1 = new MVCViewTableCell
						{
							Controller = this,
							Id = "tblContainer_trContentRow_tdCell1_tblForm_trBudgetInformationRow_tdCell1",
							ParentElement = _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRow
						}
						;
						// ChildElements is created before the eleven children are added below.
						_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>
						();
					// The Add order fixes the child order. It runs three fieldsets, then a break,
					// then a literal, script, error literal and div for budget settings, then a
					// second break and the same four kinds for commitment settings.
					InitializeFollowUpResponsabilitiesElement();
					_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1.ChildElements.Add(_fdsFollowUpResponsabilities);
					InitializeResponsiblesForPaymentAuthorizationElement();
					_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1.ChildElements.Add(_fdsResponsiblesForPaymentAuthorization);
					InitializeAssignationHistoryElement();
					_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1.ChildElements.Add(_fdsAssignationHistory);
					// Each initializer is paired with the Add of its own field. Moving an Add away
					// from its initializer call risks adding a null.
					InitializeContainerContentRowCell1FormBudgetInformationRowCell1BudgetSettingsBreak1Element();
					_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1BrkBudgetSettingsBreak1);
					InitializeBudgetSettingsHTMLLiteralElement();
					_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1.ChildElements.Add(_litBudgetSettingsHTMLLiteral);
					InitializeBudgetSettingsHTMLScriptElement();
					_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1.ChildElements.Add(_scrBudgetSettingsHTMLScript);
					InitializeBudgetSettingsHTMLErrorMessageElement();
					_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1.ChildElements.Add(_litBudgetSettingsHTMLErrorMessage);
					// The settings div comes after its literal, script and error message, so it
					// follows them in the collection.
					InitializeContainerContentRowCell1FormBudgetInformationRowCell1BudgetSettingsHTMLElement();
					_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1DivBudgetSettingsHTML);
					InitializeContainerContentRowCell1FormBudgetInformationRowCell1BudgetSettingsBreak2Element();
					_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1BrkBudgetSettingsBreak2);
					InitializeBudgetCommitmentSettingsHTMLLiteralElement();
					_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1.ChildElements.Add(_litBudgetCommitmentSettingsHTMLLiteral);
					InitializeBudgetCommitmentSettingsHTMLScriptElement();
					_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1.ChildElements.Add(_scrBudgetCommitmentSettingsHTMLScript);
					InitializeBudgetCommitmentSettingsHTMLErrorMessageElement();
					_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1.ChildElements.Add(_litBudgetCommitmentSettingsHTMLErrorMessage);
					// The commitment-settings div is the last child, ending the cell's content.
					InitializeContainerContentRowCell1FormBudgetInformationRowCell1BudgetCommitmentSettingsHTMLElement();
					_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1DivBudgetCommitmentSettingsHTML);
			}		}

        /// <summary/>
        public virtual void InitializeFollowUpResponsabilitiesElement()
		{
			if (_fdsFollowUpResponsabilities == null)
			{
							var tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1FdsFollowUpResponsabilities_LegendFollowUpResponsabilities = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Follow up Responsibilities");
				// The constructor key and SentenceCode carry the same string. The Legend wrapper
				// supplies the default legend text.
				_fdsFollowUpResponsabilities = new MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsFollowUpResponsabilities")
				{
					Controller = this,
					Id = "fdsFollowUpResponsabilities",
					ParentElement = _tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1,
					
					SentenceCode = "Community.Tendering.ContractDetailView.fdsFollowUpResponsabilities",
					Legend = tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1FdsFollowUpResponsabilities_LegendFollowUpResponsabilities}
				;
						// The fieldset gets its own ChildElements, which holds just the follow-up
						// table.
						_fdsFollowUpResponsabilities.ChildElements = new MVCViewElementCollection<MVCViewElement>
						();
					// The table initializer reads _fdsFollowUpResponsabilities for ParentElement,
					// so the fieldset must be assigned before this call, as it is above.
					InitializeFollowUpResponsabilitiesTableElement();
					_fdsFollowUpResponsabilities.ChildElements.Add(_tblFollowUpResponsabilitiesTable);
			}		}

        /// <summary/>
        public virtual void InitializeFollowUpResponsabilitiesTableElement()
		{
			if (_tblFollowUpResponsabilitiesTable == null)
			{
				// Width "100%" is parsed by the Unit constructor as a percentage, so the table
				// fills the fieldset's width.
				_tblFollowUpResponsabilitiesTable = new MVCViewTable
				{
					Controller = this,
					Id = "tblFollowUpResponsabilitiesTable",
					Width = new Unit("100%"),
					ParentElement = _fdsFollowUpResponsabilities
				}
				;
						// Unlike the form rows, this table stores its rows in ChildElements, not
						// in a Cells collection.
						_tblFollowUpResponsabilitiesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>
						();
					// The approver row is added before the supervisor row, so it comes first in
					// the table.
					InitializeExpenditureApproverRowElement();
					_tblFollowUpResponsabilitiesTable.ChildElements.Add(_trExpenditureApproverRow);
					InitializeSupervisorRowElement();
					_tblFollowUpResponsabilitiesTable.ChildElements.Add(_trSupervisorRow);
			}		}
	}
}
