using System;
using System.Collections.Generic;
using System.Resources;
using System.Web;
using System.Web.UI;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Web;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Community.Contracts;

using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Documents;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Serves as a base class for <see cref="BuyerDossierEditFirstStepController"/>
    /// </summary>
    /// <remarks>
    /// This class shouldn't be modified, because it will be replaced with every MCT generation
    /// </remarks>
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
    {
        #region Element construction functions
        
		/// <summary>
		/// Create the view element "selJustificationTypeOfContractSelected" that represents <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel.JustificationTypeOfContractList"/>.<br />
		/// To override additional features or set custom values, overload this function in a partial definition of this controller.<br/>
		/// NOTE: Overloaded functions need to call base.InitializeJustificationTypeOfContractSelectedElement() on initialization to ensure a proper flow.
		/// </summary>
        public virtual void InitializeJustificationTypeOfContractSelectedElement()
        {
            // Each element is built once per controller instance. Later calls keep the existing
            // instance, so an override that sets values after calling base keeps those values.
            if (_selJustificationTypeOfContractSelected == default(MVCViewSelect))
            {
                // One empty wrapper is shared by HelpText and Title, so both start blank.
                var stringHelpDescriptionExpression0 = new StringValueWrapper("");
			    var selJustificationTypeOfContractSelected = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierEditFirstStep.selJustificationTypeOfContractSelected") {
			        Controller = this,
			        Id = "selJustificationTypeOfContractSelected",
			        Name = "selJustificationTypeOfContractSelected",
			        ValueNode = () => Model.CurrentDossier.Value.JustificationTypeOfContractCode,
			        ParentElement = _trJustificationTypeOfContractTdCell2,
			        HelpText = stringHelpDescriptionExpression0,
			        Title = stringHelpDescriptionExpression0,
			        LoadMSDropdownScript = false,
			        DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
			        
			        ItemCreator = new MVCViewOptionValueNodeCollectionCreator<JustificationTypeOfContractItemModelValueNode, JustificationTypeOfContractItemModel>(Model.JustificationTypeOfContractList, new MVCViewOptionValueNodeCreator<JustificationTypeOfContractItemModelValueNode, JustificationTypeOfContractItemModel>(item => new MVCViewOption() {
			            Text = item.Value.Description,
			            Value = item.Value.UniqueIdentifier,
			            Selected = Model.CurrentDossier.Value.JustificationTypeOfContractCode.HasValue && Model.CurrentDossier.Value.JustificationTypeOfContractCode.Value.Equals(item.Value.UniqueIdentifier.Value)
			        }))
			    };
			    // The field is assigned before the trigger is added, because the trigger's lambda
			    // reads the field rather than the local variable.
			    _selJustificationTypeOfContractSelected = selJustificationTypeOfContractSelected;
			    
				// Changing the selection calls ChangeJustificationTypeOfContract by an Ajax GET
				// and blocks the form meanwhile. The selected value is read from this element when
				// the trigger fires and is URI-encoded, so codes with reserved characters survive
				// the query string.
				_selJustificationTypeOfContractSelected.OnChange.Add(new MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME,
					ControllerName =  "BuyerDossierEditFirstStep",
					ActionName = "ChangeJustificationTypeOfContract",
					UseAjax = true,
					BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument {
                            Name = "justificationTypeOfContractSelected",
                            Value = new MVCViewFormElementArgumentValue() {
							    Element = () => _selJustificationTypeOfContractSelected,
							    AddEncodeUri = true
						    }
						}
					)
				});
				
                // A node id is attached only when a dossier is loaded and the justification field
                // exists and is enabled. A disabled or absent field gets no id, so it is not bound
                // back to this select.
                if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.JustificationTypeOfContractCode != null && Model.CurrentDossier.Value.JustificationTypeOfContractCode.IsEnabled)
                {
			        var sourceNodeIdentifier_JustificationTypeOfContractSelected = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.JustificationTypeOfContractCode as INode);
			        // The node id name matches the select's Name, which ties the posted value to
			        // this element.
			        sourceNodeIdentifier_JustificationTypeOfContractSelected.Name = "selJustificationTypeOfContractSelected";
			        Model.CurrentDossier.Value.JustificationTypeOfContractCode.NodeId = sourceNodeIdentifier_JustificationTypeOfContractSelected;
                }            
			
				// This hands the select to the service action configuration under the change
				// action's key.
				GetServiceActionConfiguration(new List<string>() {
                    "BuyerDossierEditFirstStep.ChangeJustificationTypeOfContract"
				}, _selJustificationTypeOfContractSelected);

                // This registers the element under its short name so that views and overrides can
                // look it up.
                AddViewElementInstance("JustificationTypeOfContractSelected", _selJustificationTypeOfContractSelected);
			}
		}

		/// <summary>
		/// Create the view element "trJustificationTypeOfContractFreeText".<br />
		/// To override additional features or set custom values, overload this function in a partial definition of this controller.<br/>
		/// NOTE: Overloaded functions need to call base.InitializeJustificationTypeOfContractFreeTextElement() on initialization to ensure a proper flow.
		/// </summary>
        public virtual void InitializeJustificationTypeOfContractFreeTextElement()
        {
            if (_trJustificationTypeOfContractFreeText == default(MVCViewTableRow))
            {
			    var trJustificationTypeOfContractFreeText = new MVCViewTableRow() {
			        Controller = this,
			        Id = "trJustificationTypeOfContractFreeText",
			        IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.JustificationTypeOfContractCode.IsVisible && Model.CurrentDossier.Value.TypeOfContractCode.HasValue && Model.CurrentDossier.Value.JustificationTypeOfContractCode.HasValue && (Model.CurrentDossier.Value.JustificationTypeOfContractCode.Value.Equals("Others") || Model.CurrentDossier.Value.JustificationTypeOfContractCode.Value.Equals("RuleApplicable"))),
			        ParentElement = _fdsObjectClassificationTblObjectClassification
			    };
			    _trJustificationTypeOfContractFreeText = trJustificationTypeOfContractFreeText;
			    

				///Initialize child elements of trJustificationTypeOfContractFreeText
                _trJustificationTypeOfContractFreeText.Cells = new MVCViewTableCellCollection();

                ///Initialize table cell "trJustificationTypeOfContractFreeText_tdCell1"
				InitializeJustificationTypeOfContractFreeTextCell1Element();
				// The order cells are added is the order they render: label, then text area, then
				// a third cell.
				_trJustificationTypeOfContractFreeText.Cells.Add(_trJustificationTypeOfContractFreeTextTdCell1);
                
                ///Initialize table cell "trJustificationTypeOfContractFreeText_tdCell2"
				InitializeJustificationTypeOfContractFreeTextCell2Element();
				_trJustificationTypeOfContractFreeText.Cells.Add(_trJustificationTypeOfContractFreeTextTdCell2);
                
                ///Initialize table cell "trJustificationTypeOfContractFreeText_tdCell3"
				InitializeJustificationTypeOfContractFreeTextCell3Element();
				_trJustificationTypeOfContractFreeText.Cells.Add(_trJustificationTypeOfContractFreeTextTdCell3);
                

                AddViewElementInstance("JustificationTypeOfContractFreeText", _trJustificationTypeOfContractFreeText);
			}
		}

		/// <summary>
		/// Create the view element "trJustificationTypeOfContractFreeText_tdCell1".<br />
		/// To override additional features or set custom values, overload this function in a partial definition of this controller.<br/>
		/// NOTE: Overloaded functions need to call base.InitializeJustificationTypeOfContractFreeTextCell1Element() on initialization to ensure a proper flow.
		/// </summary>
        public virtual void InitializeJustificationTypeOfContractFreeTextCell1Element()
        {
            if (_trJustificationTypeOfContractFreeTextTdCell1 == default(MVCViewTableCell))
            {
				
			    // ParentElement points at the row field. The row's method assigns that field
			    // before it calls here, so calling this method on its own leaves the parent unset.
			    _trJustificationTypeOfContractFreeTextTdCell1 = new MVCViewTableCell() {
			        Controller = this,
			        Id = "trJustificationTypeOfContractFreeText_tdCell1",
			        CssClass = "Label",
			        ParentElement = _trJustificationTypeOfContractFreeText
			    };

				///Initialize children of cell "trJustificationTypeOfContractFreeText_tdCell1"
                _trJustificationTypeOfContractFreeTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                ///Initialize label "lblJustificationTypeOfContractFreeTextLabel"
				InitializeJustificationTypeOfContractFreeTextLabelElement();
				_trJustificationTypeOfContractFreeTextTdCell1.ChildElements.Add(_lblJustificationTypeOfContractFreeTextLabel);
                

                AddViewElementInstance("JustificationTypeOfContractFreeTextCell1", _trJustificationTypeOfContractFreeTextTdCell1);
			}
		}

		/// <summary>
		/// Create the view element "lblJustificationTypeOfContractFreeTextLabel".<br />
		/// To override additional features or set custom values, overload this function in a partial definition of this controller.<br/>
		/// NOTE: Overloaded functions need to call base.InitializeJustificationTypeOfContractFreeTextLabelElement() on initialization to ensure a proper flow.
		/// </summary>
        public virtual void InitializeJustificationTypeOfContractFreeTextLabelElement()
        {
            if (_lblJustificationTypeOfContractFreeTextLabel == default(MVCViewLabel))
            {
			    var lblJustificationTypeOfContractFreeTextLabel = new MVCViewLabel() {
			        Controller = this,
			        Id = "lblJustificationTypeOfContractFreeTextLabel",
			        ParentElement = _trJustificationTypeOfContractFreeTextTdCell1
			    };
			    _lblJustificationTypeOfContractFreeTextLabel = lblJustificationTypeOfContractFreeTextLabel;
			    
				_lblJustificationTypeOfContractFreeTextLabel.Text = new StringValueWrapper("");
				// When the label text is a format wrapper, each format value is written into a
				// data-sentencevalues attribute as a key/value pair. A value without content
				// becomes an empty string. A plain string wrapper, such as the one just assigned,
				// skips this.
				if(_lblJustificationTypeOfContractFreeTextLabel.Text is StringFormatValueWrapper) {
					var stringFormatSentenceValues = new List<object>();
					var sentenceElement = _lblJustificationTypeOfContractFreeTextLabel.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> valueItem in sentenceElement.Values) {
						stringFormatSentenceValues.Add(new { key = string.Empty, value = valueItem.HasValue ? valueItem.Value : string.Empty });
					}
					// The JSON is serialized in a form safe to place inside an HTML attribute.
					_lblJustificationTypeOfContractFreeTextLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatSentenceValues);
				}

                AddViewElementInstance("JustificationTypeOfContractFreeTextLabel", _lblJustificationTypeOfContractFreeTextLabel);
			}
		}

		/// <summary>
		/// Create the view element "trJustificationTypeOfContractFreeText_tdCell2".<br />
		/// To override additional features or set custom values, overload this function in a partial definition of this controller.<br/>
		/// NOTE: Overloaded functions need to call base.InitializeJustificationTypeOfContractFreeTextCell2Element() on initialization to ensure a proper flow.
		/// </summary>
        public virtual void InitializeJustificationTypeOfContractFreeTextCell2Element()
        {
            if (_trJustificationTypeOfContractFreeTextTdCell2 == default(MVCViewTableCell))
            {
				
			    // The "Field" class marks the input cell, and the sibling cell uses "Label".
			    _trJustificationTypeOfContractFreeTextTdCell2 = new MVCViewTableCell() {
			        Controller = this,
			        Id = "trJustificationTypeOfContractFreeText_tdCell2",
			        CssClass = "Field",
			        ParentElement = _trJustificationTypeOfContractFreeText
			    };

				///Initialize children of cell "trJustificationTypeOfContractFreeText_tdCell2"
                _trJustificationTypeOfContractFreeTextTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                ///Initialize textarea "txaJustificationTypeOfContractFreeTextGen"
				InitializeJustificationTypeOfContractFreeTextGenElement();
				_trJustificationTypeOfContractFreeTextTdCell2.ChildElements.Add(_txaJustificationTypeOfContractFreeTextGen);
                

                AddViewElementInstance("JustificationTypeOfContractFreeTextCell2", _trJustificationTypeOfContractFreeTextTdCell2);
			}
		}
		#endregion Element construction functions
    }
}
