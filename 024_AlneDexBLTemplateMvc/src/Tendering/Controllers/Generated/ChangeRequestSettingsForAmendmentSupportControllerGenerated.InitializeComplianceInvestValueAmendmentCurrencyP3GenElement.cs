			/*
			 * Lazily builds part of a generated view-element tree for a change-request form: a
			 * read-only currency text box, plus a label cell and a field cell in the
			 * compliance-invest table row. Each Initialize method creates its element only while
			 * its backing field is still null, so repeated calls reuse the first instance. A cell
			 * method first stores the new cell in its field, then initializes its child, then adds
			 * that child to the cell's ChildElements. Every element is registered with
			 * AddViewElementInstance under its id without the type prefix.
			 */
			using System.Collections.Generic;
			using System.Web;
			using System.Web.Mvc;
			using AlneDex.Archive.Client.Models.Generated;
			using AlneDex.BLTemplate.Services.Contracts.Requests;
			using AlneDex.CommonBusiness.Mvc.Entities;
			using AlneDex.ReferenceData.Mvc.Client.Helpers;
			using AlneDex.Services.Community.Contracts.Models;
			using Fenlalio.CommonLibrary.MetaModels;
			using Fenlalio.CommonLibrary.MetaModels.Generated;
			using Fenlalio.CommonLibrary.MvcLib.Controllers;
			using Fenlalio.CommonLibrary.MvcLib.Expressions;
			using Fenlalio.CommonLibrary.MvcLib.TreeModel;
			using Fenlalio.CommonLibrary.MvcLib.ViewElements;
			using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
			using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Lists;
			using Fenlalio.ReferenceData.Mvc.Core.Models;
			namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
			{
			    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
			    {
			        /// <summary>
			        /// Builds the disabled currency box that shows the current currency's
			        /// description, and links the model's currency code node back to this box.
			        /// </summary>
			        public virtual void InitializeComplianceInvestValueAmendmentCurrencyP3GenElement()
			        {
			            // Null guard: once the field is set, later calls return without creating
			            // or registering a second box.
			            if (_txtComplianceInvestValueAmendmentCurrencyP3Gen == null)
			            {
			                // One empty wrapper serves as both HelpText and Title, so the box has
			                // no help text.
			                var txtComplianceInvestValueAmendmentCurrencyP3GenhelpTextTitle = new StringValueWrapper("");		    
			                // ValueNode binds the box to the currency code node, while the
			                // displayed Value is the code's description looked up in
			                // CurrencyRefDataCache. When the code has no value, the displayed
			                // Value is an empty string.
			                MVCViewTextBox txtComplianceInvestValueAmendmentCurrencyP3Gen = new MVCViewTextBox
			                    ("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.txtComplianceInvestValueAmendmentCurrencyP3Gen")
			                    {
			                    Controller = this,
			                    Id = "txtComplianceInvestValueAmendmentCurrencyP3Gen",
			                    Name = "txtComplianceInvestValueAmendmentCurrencyP3Gen",
			                    ValueNode = () => Model.CurrentCurrency.Value.Code,
			                    IsEnabled = false,
			                    ParentElement = _tdComplianceInvestValueAmendmentFieldCellTblComplianceInvestValueAmendmentTableTrRow1TdCell2,
			                    HelpText = txtComplianceInvestValueAmendmentCurrencyP3GenhelpTextTitle,
			                    Title = txtComplianceInvestValueAmendmentCurrencyP3GenhelpTextTitle,
			                    Value = new StringValueWrapper(Model.CurrentCurrency.Value.Code.HasValue ? CurrencyRefDataCache.Instance.Get(Model.CurrentCurrency.Value.Code.Value).Description.Value : string.Empty),
			                    MaxLength = 100
			                    };    
			                // The field is set before node tagging and registration, so the
			                // registered instance is this same box.
			                _txtComplianceInvestValueAmendmentCurrencyP3Gen = txtComplianceInvestValueAmendmentCurrencyP3Gen;
                            // Tagging happens only when a currency is present, its code node
                            // exists and the node is enabled; otherwise the node keeps whatever
                            // NodeId it had.
                            if ((Model.CurrentCurrency.HasValue && !ReferenceEquals(Model.CurrentCurrency.Value.Code, null)) && Model.CurrentCurrency.Value.Code.IsEnabled)
                            {
                                // The identifier wraps the code node and is named after the box
                                // id, which lets the model node point back to this view element.
                                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentCurrency.Value.Code);
                                nodeId.Name = "txtComplianceInvestValueAmendmentCurrencyP3Gen";
                                Model.CurrentCurrency.Value.Code.NodeId = nodeId;
                            }
			                // Registered under the id with the "txt" prefix dropped.
			                AddViewElementInstance("ComplianceInvestValueAmendmentCurrencyP3Gen", _txtComplianceInvestValueAmendmentCurrencyP3Gen); 
			            }
			        }
			        /// <summary>
			        /// Creates the label cell in the compliance-invest value row; its parent is
			        /// whatever _trComplianceInvestValueAmendmentRow holds at call time, which is
			        /// null if the row is not built yet.
			        /// </summary>
			        public virtual void InitializeComplianceInvestEndDateAmendmentLabelCellElement()
			        {
			            if (_tdComplianceInvestEndDateAmendmentLabelCell == null)
			            {
			                _tdComplianceInvestEndDateAmendmentLabelCell = new MVCViewTableCell(null)
			                {
			                    Controller = this,
			                    Id = "tdComplianceInvestEndDateAmendmentLabelCell",
			                    CssClass = "NoWrapText",
			                    ParentElement = _trComplianceInvestValueAmendmentRow 
			                };
			                // The collection must exist before the label is added two lines below.
			                _tdComplianceInvestEndDateAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			                // The cell field is already assigned, so the label reads it as its
			                // ParentElement. If the label already exists, this call does nothing
			                // and the earlier instance is added.
			                InitializeComplianceInvestEndDateAmendmentLabelElement();
			                _tdComplianceInvestEndDateAmendmentLabelCell.ChildElements.Add(_lblComplianceInvestEndDateAmendmentLabel);
			                AddViewElementInstance("ComplianceInvestEndDateAmendmentLabelCell", _tdComplianceInvestEndDateAmendmentLabelCell); 
			            }
			        }
			        public virtual void InitializeComplianceInvestEndDateAmendmentLabelElement()
			        {
			            if (_lblComplianceInvestEndDateAmendmentLabel == null)
			            {
			                // The same fixed wrapper is used for HelpText, Title and Text.
			                var lblComplianceInvestEndDateAmendmentLabelhelpText = new StringValueWrapper("Warranty End Date");		    
			                // AssociatedElementId ties this label to the date box created in the
			                // field cell.
			                MVCViewLabel lblComplianceInvestEndDateAmendmentLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceInvestEndDateAmendmentLabel")
			                {
			                    Controller = this,
			                    Id = "lblComplianceInvestEndDateAmendmentLabel",
			                    ParentElement = _tdComplianceInvestEndDateAmendmentLabelCell,
			                    HelpText = lblComplianceInvestEndDateAmendmentLabelhelpText,
			                    Title = lblComplianceInvestEndDateAmendmentLabelhelpText,
			                    Text = lblComplianceInvestEndDateAmendmentLabelhelpText,
			                    AssociatedElementId = "dtmbComplianceInvestEndDateAmendmentBox"
			                };    
			                _lblComplianceInvestEndDateAmendmentLabel = lblComplianceInvestEndDateAmendmentLabel;
			                // This branch runs only when Text is a StringFormatValueWrapper. It
			                // exposes the format values to the page through a data attribute.
			                if (_lblComplianceInvestEndDateAmendmentLabel.Text is StringFormatValueWrapper)
			                {
			                    List<object> sentenceValues = new List<object>();
			                    StringFormatValueWrapper values = _lblComplianceInvestEndDateAmendmentLabel.Text as StringFormatValueWrapper;
			                    // Each format value becomes an object with an empty Text and the
			                    // value, or an empty string when it has none. For example, values
			                    // "A" and one with no value give
			                    // [{Text:"",Value:"A"},{Text:"",Value:""}].
			                    foreach (IValueWrapper<string> value in values.Values)
			                    {
			                        sentenceValues.Add(new
			                        {
			                            Text = string.Empty,
			                            Value = value.HasValue ? value.Value : string.Empty
			                        });
			                    }
			                    // The list is serialized with the HTML-attribute JSON helper into
			                    // data-sentencevalues.
			                    _lblComplianceInvestEndDateAmendmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			                }
			                AddViewElementInstance("ComplianceInvestEndDateAmendmentLabel", _lblComplianceInvestEndDateAmendmentLabel); 
			            }
			        }
			        /// <summary>
			        /// Mirrors the label cell: it creates the field cell in the same row and puts
			        /// the warranty end-date box in it.
			        /// </summary>
			        public virtual void InitializeComplianceInvestEndDateAmendmentFieldCellElement()
			        {
			            if (_tdComplianceInvestEndDateAmendmentFieldCell == null)
			            {
			                _tdComplianceInvestEndDateAmendmentFieldCell = new MVCViewTableCell(null)
			                {
			                    Controller = this,
			                    Id = "tdComplianceInvestEndDateAmendmentFieldCell",
			                    CssClass = "NoWrapText",
			                    ParentElement = _trComplianceInvestValueAmendmentRow 
			                };
			                _tdComplianceInvestEndDateAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			                // Fills _dtmbComplianceInvestEndDateAmendmentBox, which the next line
			                // adds. It runs after the cell field is set, so the box's initializer
			                // can read the cell.
			                InitializeComplianceInvestEndDateAmendmentBoxElement();
			                _tdComplianceInvestEndDateAmendmentFieldCell.ChildElements.Add(_dtmbComplianceInvestEndDateAmendmentBox);
			                AddViewElementInstance("ComplianceInvestEndDateAmendmentFieldCell", _tdComplianceInvestEndDateAmendmentFieldCell); 
			            }
			        }
			
			    }
			}   
