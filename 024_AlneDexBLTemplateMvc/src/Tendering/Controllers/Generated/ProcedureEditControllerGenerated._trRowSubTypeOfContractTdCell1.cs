/*
 * Builds the view elements for the contract type and sub-type rows of the procedure edit form: a
 * label, a select bound to the dossier's contract type code, and table rows and cells. Each
 * initializer runs only while its field is null. It creates the element with this controller and
 * its parent, calls the child initializers and adds their results, then registers the element
 * under a string key through AddViewElementInstance. The select lists Model.ContractTypes and
 * sends its value to ChangeTypeOfContract when it changes. The sub-type row reads the model each
 * time its visibility is checked.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.SupportData.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web.Mvc;



    /// <summary>
    /// Class that represents the controller for the ProcedureEdit logic and data management.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {

        #region Controls 

        /// <summary>
        /// Gets or sets the TableCell Element.
        /// 
        /// GUID: 8BABAC3A-21E1-1D57-09A9-B3AB6A6E250F						
        /// </summary>
        protected MVCViewTableCell _trRowSubTypeOfContractTdCell1;

        /// <summary>
        /// Gets or sets the TableCell Element.
        /// 
        /// GUID: 11B95683-35E1-7BF1-037B-B44516729803						
        /// </summary>
        protected MVCViewTableCell _trRowSubTypeOfContractTdCell2;

        /// <summary>
        /// Gets or sets the TableCell Element.
        /// 
        /// GUID: 3C826524-C3BB-B55C-420B-D487C7741411						
        /// </summary>
        protected MVCViewTableCell _trRowSubTypeOfContractTdCell3;
		#endregion

		#region Controls Initialization

		/// <summary>
		/// Inittializes element _lblTypeOfContractGen Element.
		/// 
		/// GUID: 9F188722-D7DB-95FA-F156-45439737160F						
		/// </summary>
		public virtual void InitializeTypeOfContractGenElement()
		{
            // The null guard means later calls do nothing, so the label is built and registered
            // once while the field stays set.
            if (_lblTypeOfContractGen == null)
            {
				// One wrapper instance is shared by HelpText, Title and Text, so all three carry
				// the same string.
				var _lblTypeOfContractGenTextValueWrapper = new StringValueWrapper("Type of Contract");
                _lblTypeOfContractGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblTypeOfContractGen")
			    {
					Controller = this,
					Id="lblTypeOfContractGen",
					ParentElement=_trRowTypeOfContractTdCell1,
					AssociatedElementId = "selTypeOfContractSelect",
					HelpText = _lblTypeOfContractGenTextValueWrapper,
					Title = _lblTypeOfContractGenTextValueWrapper,
					Text = _lblTypeOfContractGenTextValueWrapper
			    };
			
                // Runs only when Text holds a StringFormatValueWrapper. Each format value becomes
                // an entry with an empty Sentence, and a missing value becomes an empty string;
                // for values "A" and none the result is
                // [{Sentence:"",Value:"A"},{Sentence:"",Value:""}]. The list is serialized into
                // the data-sentencevalues attribute.
                if (_lblTypeOfContractGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textSentenceValue = _lblTypeOfContractGen.Text as StringFormatValueWrapper;
                    foreach (var value in textSentenceValue.Values)
                    {
                        sentenceValues.Add(new {Sentence = string.Empty, Value = (value.HasValue ? value.Value : string.Empty)});
                    }

                    _lblTypeOfContractGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            // Registration sits inside the guard, so the key "TypeOfContractGen" is added only
            // when the label is first created.
            AddViewElementInstance("TypeOfContractGen", _lblTypeOfContractGen);
            }
		}

		/// <summary>
		/// Inittializes element TableCell Element.
		/// 
		/// GUID: 31624CB3-BA5C-DC29-F328-6D415241EA19						
		/// </summary>
		public virtual void InitializeRowTypeOfContractCell2Element()
		{
            if (_trRowTypeOfContractTdCell2 == null)
            {
			    // This "Field" cell holds the contract type select, and its parent is the contract
			    // type row.
			    _trRowTypeOfContractTdCell2 = new MVCViewTableCell(null)
			    {
					Controller = this,
					Id="trRowTypeOfContract_tdCell2",
					CssClass = "Field",
					ParentElement=_trRowTypeOfContract
			    };
			
                // Generate all child elements.
                _trRowTypeOfContractTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // generate child components
                InitializeTypeOfContractSelectElement();
					
			    
                // The select initializer is called just before this Add so the field is set when
                // it is added. If the select was already built, the existing instance is reused
                // and not rebuilt.
                _trRowTypeOfContractTdCell2.ChildElements.Add(_selTypeOfContractSelect);

            AddViewElementInstance("RowTypeOfContractCell2", _trRowTypeOfContractTdCell2);
            }
		}

		/// <summary>
		/// Inittializes element Simple Select Element.
		/// 
		/// GUID: 6A23169A-2465-5B13-3E98-83134D06522E						
		/// </summary>
		public virtual void InitializeTypeOfContractSelectElement()
		{
            if (_selTypeOfContractSelect == null)
            {
				var _selTypeOfContractSelectTextValueWrapper = new StringValueWrapper(@"");
                // ValueNode is a lambda and reads the model when it is used, but IsEnabled is
                // copied once here from the code's current state. ItemCreator makes one option per
                // item in Model.ContractTypes, with the item's description as text and its unique
                // identifier as value.
                _selTypeOfContractSelect = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selTypeOfContractSelect")
			    {
					Controller = this,
					Id="selTypeOfContractSelect",
					Name = @"selTypeOfContractSelect",
					ValueNode =()=> Model.CurrentDossier.Value.TypeOfContractCode,
					IsEnabled = Model.CurrentDossier.Value.TypeOfContractCode.IsEnabled,
					ParentElement=_trRowTypeOfContractTdCell2,
					HelpText = _selTypeOfContractSelectTextValueWrapper,
					Title = _selTypeOfContractSelectTextValueWrapper,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Down,
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<
									TypeOfContractItemModelValueNode,
									TypeOfContractItemModel>(
                                        Model.ContractTypes, 
                                        new MVCViewOptionValueNodeCreator<
                                            TypeOfContractItemModelValueNode,
                                            TypeOfContractItemModel>(
                                                    (item) =>
                                                    {
                                                        // An option is selected only when the dossier code
                                                        // has a value equal to the item identifier. A code
                                                        // of "X" selects the item whose identifier is "X",
                                                        // and a code with no value leaves every option
                                                        // unselected.
                                                        var viewOption = new MVCViewOption(null)
					                                   {
						                                   Text =    item.Value.Description,
						                                   Value =    item.Value.UniqueIdentifier,
						                                   Selected = (Model.CurrentDossier.Value.TypeOfContractCode.HasValue && Model.CurrentDossier.Value.TypeOfContractCode.Value.Equals(item.Value.UniqueIdentifier.Value))
					                                   };

					                                   return viewOption;
                                                    }
                                                )
                     )
			    };
			
						// On change, sends an AJAX GET to the ProcedureEdit ChangeTypeOfContract
						// action in AREA_NAME and blocks the form while the request runs. The
						// select's current value is passed, URI-encoded, as
						// typeOfContractSelected. Element is a lambda, so the field is read when
						// the trigger fires.
						var MVCViewSelectOnChangeTrigger = new MVCViewElementCallActionTrigger()
						{
							AreaName = AREA_NAME,
	                        ControllerName = "ProcedureEdit", 
	                        ActionName = "ChangeTypeOfContract",
	                        UseAjax = true,
	                        BlockForm =  true,
							Method = HttpVerbs.Get,
							Arguments = new MVCViewArgumentCollection(new MVCViewArgument[1] {new MVCViewArgument() { Name = "typeOfContractSelected", Value = new MVCViewFormElementArgumentValue() { Element = () => _selTypeOfContractSelect, AddEncodeUri = true} } })
						};

						// Adds to the OnChange collection, so the select keeps any triggers
						// already present.
						_selTypeOfContractSelect.OnChange.Add(MVCViewSelectOnChangeTrigger);
													
			    // Links the label built by InitializeTypeOfContractGenElement. That initializer is
			    // not called here, so the link is null unless the label was created first.
			    _selTypeOfContractSelect.AssociatedLabel = _lblTypeOfContractGen;
			    // A node identifier is attached only when the dossier has a value and the code
			    // exists and is enabled. Its name, label text and sentence code match those used
			    // for the select and label above.
			    if(Model.CurrentDossier.Value.HasValue && Model.CurrentDossier.Value.TypeOfContractCode != null && Model.CurrentDossier.Value.TypeOfContractCode.IsEnabled) 
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.TypeOfContractCode);
                    nodeId.Name = "selTypeOfContractSelect";	
                    nodeId.Label = new StringValueWrapper("Type of Contract");
					nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblTypeOfContractGen");
					
					Model.CurrentDossier.Value.TypeOfContractCode.NodeId = nodeId;
				}

				// Passes the ChangeTypeOfContract action key together with the select element.
				GetServiceActionConfiguration(new string[]{@"ProcedureEdit.ChangeTypeOfContract"}, _selTypeOfContractSelect);

            AddViewElementInstance("TypeOfContractSelect", _selTypeOfContractSelect);
            }
		}

		/// <summary>
		/// Inittializes element TableCell Element.
		/// 
		/// GUID: 56655379-043D-16DC-8799-0FA8B2034B60						
		/// </summary>
		public virtual void InitializeRowTypeOfContractCell3Element()
		{
            if (_trRowTypeOfContractTdCell3 == null)
            {
			    // The "Validation" cell is created without child elements.
			    _trRowTypeOfContractTdCell3 = new MVCViewTableCell(null)
			    {
					Controller = this,
					Id="trRowTypeOfContract_tdCell3",
					CssClass = "Validation",
					ParentElement=_trRowTypeOfContract
			    };
			
            AddViewElementInstance("RowTypeOfContractCell3", _trRowTypeOfContractTdCell3);
            }
		}

		/// <summary>
		/// Inittializes element TableRow Element.
		/// 
		/// GUID: 5AFA5E4B-52A1-902D-1206-776F13FC943A						
		/// </summary>
		public virtual void InitializeRowSubTypeOfContractElement()
		{
            if (_trRowSubTypeOfContract == null)
            {
			    // IsVisible is a delegate, so it is evaluated against the model each time it is
			    // read. The row shows only when the sub-type code is visible and ContractSubTypes
			    // has a value with at least one child node. With zero sub-type nodes the row stays
			    // hidden even if the code is visible.
			    _trRowSubTypeOfContract = new MVCViewTableRow(null)
			    {
					Controller = this,
					Id="trRowSubTypeOfContract",
					IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentDossier.Value.SubTypeOfContractCode.IsVisible  && Model.ContractSubTypes.HasValue && Model.ContractSubTypes.Value.ChildNodesCount > 0)),
					ParentElement=_fdsObjectClassificationTblObjectClassificationTable
			    };
			
                // Generate all child elements.
                _trRowSubTypeOfContract.Cells = new MVCViewTableCellCollection();
                // generate child components
                InitializeRowSubTypeOfContractCell1Element();
					
			    
                // Each cell is initialized right before it is added, and cells are added in the
                // order 1, 2, 3, which sets the column order.
                _trRowSubTypeOfContract.Cells.Add(_trRowSubTypeOfContractTdCell1);
                // generate child components
                InitializeRowSubTypeOfContractCell2Element();
					
			    
                _trRowSubTypeOfContract.Cells.Add(_trRowSubTypeOfContractTdCell2);
                // generate child components
                InitializeRowSubTypeOfContractCell3Element();
					
			    
                _trRowSubTypeOfContract.Cells.Add(_trRowSubTypeOfContractTdCell3);

            // Registered under "RowSubTypeOfContract" after all three cells are attached, and only
            // on first creation.
            AddViewElementInstance("RowSubTypeOfContract", _trRowSubTypeOfContract);
            }
		}
        #endregion
    }
}
