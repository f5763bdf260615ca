/*
 * Builds the view elements for the received-by row of the action and document information table on
 * the receipt display, and the per-recipient name spans used in the distribution list. The row
 * initializers are lazy: each creates its field only while that field is null, then builds its
 * children and adds them to its own collection. The row is therefore created before its cells and
 * each cell before its contents, so every child can point at a parent field that is already set.
 * The two span factories build a new element on every call for one recipient row, and their
 * visibility lambdas make them mutually exclusive on the model's DisplayVAT flag.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Services.Marketplace.Contracts.Generated;
using AlneDex.BLTemplate.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcBase.Common.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// ReceiptDisplayControllerGenerated partial class, defines the ReceiptDisplayControllerGenerated
    /// </summary>
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
        /// <summary>
        /// Declaration of _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRow.
        /// </summary>
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRow;
        /// <summary>
        /// Declaration of _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRowTdReceivedByCompanyNameLabelCell.
        /// </summary>
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRowTdReceivedByCompanyNameLabelCell;
        /// <summary>
        /// Declaration of _lblReceivedByCompanyGen.
        /// </summary>
        protected MVCViewLabel _lblReceivedByCompanyGen;
        /// <summary>
        /// Declaration of _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRowTdReceivedByCompanyNameTextCell.
        /// </summary>
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRowTdReceivedByCompanyNameTextCell;
        /// <summary>
        /// Declaration of _lblReceivedByEntityTextBoxGen.
        /// </summary>
        protected MVCViewLabel _lblReceivedByEntityTextBoxGen;
        /// <summary>
        /// Declaration of _spnReceivedByEntityEmptyTextBoxGen.
        /// </summary>
        protected MVCViewSpan _spnReceivedByEntityEmptyTextBoxGen;

        /// <summary>
        /// Initializes instance of DistributionListAddressReceiverNameEmptyTBElement.
        /// </summary>
        /// <param name="parent">Parent element.</param>
        /// <param name="item">Item reference.</param>
        /// <returns>Instance of created MVCViewSpan.</returns>
        public virtual MVCViewSpan InitializeDistributionListAddressReceiverNameEmptyTBElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptRecipientModelValueNode item, int rowIdxDistributionList)
        {
            // Builds the name-only variant of a recipient span, and returns a new instance on
            // every call because no field caches it.
            MVCViewSpan retVal;

            // The row index is appended to the id so each repeated recipient gets its own id, for
            // example index 3 gives "rptDistributionList_rpteAddress_spnReceiverNameEmptyTB_3".
            // Visibility is the negation of DisplayVAT, which makes this span the counterpart of
            // the VAT span below. The lambda reads Model when it is invoked, not when the span is
            // built.
            retVal = new MVCViewSpan(null, controller: this)
            {
                Id = string.Format("rptDistributionList_rpteAddress_spnReceiverNameEmptyTB_{0}", rowIdxDistributionList),
                CssClass = "FenlalioBlueButton Pointer",
                IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.DisplayVAT.Value.Value; }),
                ParentElement = parent,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("{0}; "),
                    Values = new CustomList<IValueWrapper<string>>()
                    {
                        item.Value.CompanyName
                    }
                }
            };

            // When the text is a format wrapper, the same values that fill the format placeholders
            // are also emitted as JSON in a data-sentencevalues attribute, in the same order as
            // the placeholders.
            if (retVal.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();

                // An absent company name is written as an empty string rather than left out. This
                // keeps the entry count equal to the placeholder count, which is one here for
                // "{0}; ".
                sentenceValues.Add(new
                {
                    Param = string.Empty,
                    Value = (item.Value.CompanyName.HasValue ? item.Value.CompanyName.Value.ToString() : string.Empty)
                });

                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }

            return retVal;
        }

        /// <summary>
        /// Initializes instance of DistributionListAddressReceiverNameElement.
        /// </summary>
        /// <param name="parent">Parent element.</param>
        /// <param name="item">Item reference.</param>
        /// <returns>Instance of created MVCViewSpan.</returns>
        public virtual MVCViewSpan InitializeDistributionListAddressReceiverNameElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptRecipientModelValueNode item, int rowIdxDistributionList)
        {
            MVCViewSpan retVal;

            // Shown only when DisplayVAT is true, and renders name and VAT separated by a bar. For
            // example, a name "Name1" and a VAT "42" give "Name1 | 42; ".
            retVal = new MVCViewSpan(null, controller: this)
            {
                Id = string.Format("rptDistributionList_rpteAddress_spnReceiverName_{0}", rowIdxDistributionList),
                CssClass = "FenlalioBlueButton Pointer",
                IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.DisplayVAT.Value.Value; }),
                ParentElement = parent,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("{0} | {1}; "),
                    Values = new CustomList<IValueWrapper<string>>()
                    {
                        item.Value.CompanyName,item.Value.CompanyVAT
                    }
                }
            };

            if (retVal.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();

                // Entries are added name first, then VAT, matching {0} and {1} in the format
                // string. A missing value becomes an empty string, so there are always two
                // entries.
                sentenceValues.Add(new
                {
                    Param = string.Empty,
                    Value = (item.Value.CompanyName.HasValue ? item.Value.CompanyName.Value.ToString() : string.Empty)
                });

                sentenceValues.Add(new
                {
                    Param = string.Empty,
                    Value = (item.Value.CompanyVAT.HasValue ? item.Value.CompanyVAT.Value.ToString() : string.Empty)
                });

                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }

            // A hover quick-preview trigger is attached only when the recipient has a company
            // code. It targets the Index action of CompanyQuickPreview in the Companies area of
            // the Marketplace application. The code wrapper itself is passed as the "code"
            // argument.
            if (item.Value.CompanyCode.HasValue)
            {
                retVal.OnMouseHover.Add(new MVCViewQuickPreviewTrigger()
                {
                    Controller = this,
                    ApplicationName = "Marketplace",
                    ActionName = "Index",
                    AreaName = "Companies",
                    ControllerName = "CompanyQuickPreview",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "code", Value = item.Value.CompanyCode })
                });
            }

            // This runs for every span, whether or not the hover trigger above was added, and
            // passes the quick-preview action name together with the span.
            GetServiceActionConfiguration(new string[] { "CompanyQuickPreview.Index" }, retVal);

            return retVal;
        }

        /// <summary>
        /// Initializes instance of _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRow.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationReceivedByCompanyNameRowElement()
        {
			// The null guard makes repeated calls harmless: once the row exists, nothing is
			// rebuilt or added to it again.
			if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRow == null)
            {
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRow = new MVCViewTableRow(null, controller: this)
                {
                    Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trReceivedByCompanyNameRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The whole row, label included, is hidden unless the model carries a
                        // received-by company name.
                        return Model.ReceivedByCompanyName.HasValue;
					}),
                    ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation
                };
				// The cell collection is created before the cell initializers run, and the cells
				// are added label first and text second, which fixes the column order. If a cell
				// field was already set by an earlier direct call, its initializer skips building,
				// but the existing cell is still added here.
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRow.Cells = new MVCViewTableCellCollection();
				InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationReceivedByCompanyNameRowReceivedByCompanyNameLabelCellElement();
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRow.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRowTdReceivedByCompanyNameLabelCell);
				InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationReceivedByCompanyNameRowReceivedByCompanyNameTextCellElement();
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRow.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRowTdReceivedByCompanyNameTextCell);
			}
        }
		
        /// <summary>
        /// Initializes instance of _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRowTdReceivedByCompanyNameLabelCell.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationReceivedByCompanyNameRowReceivedByCompanyNameLabelCellElement()
        {
			// This runs after the row field is assigned, so the cell's ParentElement refers to the
			// live row. Called on its own before the row exists, it would record a null parent.
			if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRowTdReceivedByCompanyNameLabelCell == null)
            {
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRowTdReceivedByCompanyNameLabelCell = new MVCViewTableCell(null, controller: this)
                {
                    Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trReceivedByCompanyNameRow_tdReceivedByCompanyNameLabelCell",
                    CssClass = "Label",
                    ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRow
                };
				// The child collection must exist before the label is added. The label is built
				// after the cell so that its parent reference is already set.
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRowTdReceivedByCompanyNameLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeReceivedByCompanyGenElement();
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRowTdReceivedByCompanyNameLabelCell.ChildElements.Add(_lblReceivedByCompanyGen);
			}
        }
		
        /// <summary>
        /// Initializes instance of _lblReceivedByCompanyGen.
        /// </summary>
        public virtual void InitializeReceivedByCompanyGenElement()
        {
			// The label is built once. Its parent is the label cell field, so that cell has to be
			// initialized first for the reference to be non-null.
			if (_lblReceivedByCompanyGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Received By :" caption.
                StringValueWrapper _lblReceivedByCompanyGenHelpText = new StringValueWrapper("Received By :");

                _lblReceivedByCompanyGen = new MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblReceivedByCompanyGen")
                {
                    Controller = this,
                    Id = "lblReceivedByCompanyGen",
                    ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRowTdReceivedByCompanyNameLabelCell,
                    HelpText = _lblReceivedByCompanyGenHelpText,
                    Title = _lblReceivedByCompanyGenHelpText,
                    Text = _lblReceivedByCompanyGenHelpText
                };

                // Only a format-wrapped caption gets the data-sentencevalues attribute. Each
                // format value is copied in order, with missing values written as empty strings.
                if (_lblReceivedByCompanyGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sfw = (_lblReceivedByCompanyGen.Text as StringFormatValueWrapper);

                    // Unlike the span factories, this loop walks every value in the wrapper rather
                    // than listing fields by name, so the entry count follows whatever values the
                    // wrapper holds.
                    foreach (IValueWrapper<string> value in sfw.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Param = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty)
                        });
                    }

                    _lblReceivedByCompanyGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }
		
        /// <summary>
        /// Initializes instance of _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRowTdReceivedByCompanyNameTextCell.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationReceivedByCompanyNameRowReceivedByCompanyNameTextCellElement()
        {
			// This follows the same lazy pattern as the label cell, with the "Field" style class
			// and the row field as its parent.
			if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRowTdReceivedByCompanyNameTextCell == null)
            {
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRowTdReceivedByCompanyNameTextCell = new MVCViewTableCell(null, controller: this)
                {
                    Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trReceivedByCompanyNameRow_tdReceivedByCompanyNameTextCell",
                    CssClass = "Field",
                    ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRow
                };
				// Two children are added in order: the received-by text label first, then the
				// empty-value span. Each is built by its own initializer just before it is added,
				// so the field that is added is the one that initializer set.
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRowTdReceivedByCompanyNameTextCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeReceivedByEntityTextBoxGenElement();
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRowTdReceivedByCompanyNameTextCell.ChildElements.Add(_lblReceivedByEntityTextBoxGen);
				InitializeReceivedByEntityEmptyTextBoxGenElement();
				_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRowTdReceivedByCompanyNameTextCell.ChildElements.Add(_spnReceivedByEntityEmptyTextBoxGen);
			}
        }
    }
}
