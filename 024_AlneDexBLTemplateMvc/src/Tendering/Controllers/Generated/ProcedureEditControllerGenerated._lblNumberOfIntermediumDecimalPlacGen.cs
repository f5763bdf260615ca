/*
 * Builds part of the procedure edit view's element tree: the first row of a request-configuration
 * table (a label cell, a field cell holding a decimal-places dropdown and a validation cell) and
 * the second row of that table. Each Initialize method creates its element only while its field is
 * still null, links it to its parent through the parent's field, runs the initializers of its
 * children before adding them to its child or cell collection, and then registers it by key with
 * AddViewElementInstance. The dropdown is bound to the current request's IntermediumDecimalPlaces
 * node and fills its options from Model.DecimalListValues. On change it posts the selected value
 * and four client view models to ChangeNumberOfIntermediumDecimalPlaces.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Xml.Schema;


using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CustomNodes;
using Fenlalio.CommonLibrary.MvcLib.Utilities;

using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

using AlneDex.ProcurementProcedureDocuments.MetaModel;
using DICO = AlneDex.DataSheetManager.DataContracts;
using IBL = AlneDex.BLTemplate.Services.Contracts;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Defines Prodcure Edit MVC Controller class.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {


        #region AreaName Constant

        #endregion

        #region Elements

        /// <summary>
        /// Label placed in the first cell of row 1; it is created once by
        /// InitializeNumberOfIntermediumDecimalPlacGenElement and then shared by reference with
        /// that cell's children.
        /// </summary>
        protected MVCViewLabel _lblNumberOfIntermediumDecimalPlacGen;

        /// <summary>
        /// The three row 2 cells are assigned by the Row2 cell initializers that
        /// InitializeRequestConfigurationsRequestConfigurationsRow2Element calls, and are added to
        /// that row's Cells in the order 1, 2, 3.
        /// </summary>
        protected MVCViewTableCell _fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1;

        protected MVCViewTableCell _fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2;

        protected MVCViewTableCell _fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell3;

        #endregion

        #region Methods


        /// <summary>
        /// Initializes the <see cref="RequestConfigurationsRequestConfigurationsRow1Cell1"/> MVCViewTableCell element.
        /// </summary>
        public virtual void InitializeRequestConfigurationsRequestConfigurationsRow1Cell1Element()
        {
            // The null check makes the method idempotent: a second call neither builds a second
            // cell nor registers it again. ParentElement takes the row field's value at this
            // moment, so the row should already exist, otherwise the cell's parent is null.
            if (_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell1 == null)
            {
                _fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell1  =   new MVCViewTableCell ()
                {
                    Controller=this,
                    Id = "fdsRequestConfigurations_tblRequestConfigurations_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsRequestConfigurationsTblRequestConfigurationsTrRow1,
                };

                    // The child collection is created before the label initializer runs, so the
                    // Add below has a collection to add to.
                    _fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    // The label takes this cell field as its parent, and the field was already
                    // assigned above, so the link is set here; if the label had been built
                    // earlier, it keeps the parent it got at that time.
                    InitializeNumberOfIntermediumDecimalPlacGenElement();
                
                    _fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell1.ChildElements.Add(_lblNumberOfIntermediumDecimalPlacGen);
                
                // Registered under this key only on the first call, because of the null guard.
                AddViewElementInstance("RequestConfigurationsRequestConfigurationsRow1Cell1", _fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell1);

            }
        }

        /// <summary>
        /// Initializes the <see cref="NumberOfIntermediumDecimalPlacGen"/> MVCViewLabel element.
        /// </summary>
        public virtual void InitializeNumberOfIntermediumDecimalPlacGenElement()
        {
            if (_lblNumberOfIntermediumDecimalPlacGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and visible text all show the same string.
                StringValueWrapper helpTextAndTitle = new StringValueWrapper( "Number of intermedium decimal places:");


                _lblNumberOfIntermediumDecimalPlacGen  =   new MVCViewLabel ("BusinessLine.Tendering.ProcedureEdit.lblNumberOfIntermediumDecimalPlacGen")
                {
                    Controller=this,
					Id = "lblNumberOfIntermediumDecimalPlacGen",
                    ParentElement   =   _fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell1,
                    HelpText=helpTextAndTitle,
					Title=helpTextAndTitle,
					Text=helpTextAndTitle
                };

                // This branch runs only when the Text object is a StringFormatValueWrapper. For
                // each of its values it adds an entry whose data is empty and whose value is the
                // value itself, or an empty string when HasValue is false. For example, the values
                // "3" and one without a value give two entries: value "3", then value "".
                if (_lblNumberOfIntermediumDecimalPlacGen.Text is StringFormatValueWrapper)
                {
                    var _lblNumberOfIntermediumDecimalPlacGenSentenceValues = new List<object>();
                    var _lblNumberOfIntermediumDecimalPlacGenStringFormatText = _lblNumberOfIntermediumDecimalPlacGen.Text as StringFormatValueWrapper;
                    foreach (var _lblNumberOfIntermediumDecimalPlacGenValue in _lblNumberOfIntermediumDecimalPlacGenStringFormatText.Values)
                    {
                        _lblNumberOfIntermediumDecimalPlacGenSentenceValues.Add(new
                        {
                            data = string.Empty,
                            value = _lblNumberOfIntermediumDecimalPlacGenValue.HasValue ? _lblNumberOfIntermediumDecimalPlacGenValue.Value : string.Empty
                        });
                    }
                    // The entry list is serialised to JSON and stored as an HTML data attribute on
                    // the label.
                    _lblNumberOfIntermediumDecimalPlacGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblNumberOfIntermediumDecimalPlacGenSentenceValues);
                }
                                        
                AddViewElementInstance("NumberOfIntermediumDecimalPlacGen", _lblNumberOfIntermediumDecimalPlacGen);

            }
        }

        /// <summary>
        /// Initializes the <see cref="RequestConfigurationsRequestConfigurationsRow1Cell2"/> MVCViewTableCell element.
        /// </summary>
        public virtual void InitializeRequestConfigurationsRequestConfigurationsRow1Cell2Element()
        {
            // Same pattern as the first cell, with the Field style. It hosts the dropdown.
            if (_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell2 == null)
            {
                _fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell2  =   new MVCViewTableCell ()
                {
                    Controller=this,
                    Id = "fdsRequestConfigurations_tblRequestConfigurations_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsRequestConfigurationsTblRequestConfigurationsTrRow1,
                };

                    _fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    // The select must be initialized before the Add below, or a null element would
                    // be added.
                    InitializeIntermediumDecimalPlacesP2GenElement();
                
                    _fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell2.ChildElements.Add(_selIntermediumDecimalPlacesP2Gen);
                
                AddViewElementInstance("RequestConfigurationsRequestConfigurationsRow1Cell2", _fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell2);

            }
        }

        /// <summary>
        /// Initializes the <see cref="IntermediumDecimalPlacesP2Gen"/> MVCViewSelect element.
        /// </summary>
        public virtual void InitializeIntermediumDecimalPlacesP2GenElement()
        {
            if (_selIntermediumDecimalPlacesP2Gen == null)
            {
                // The select has an empty help text and title, unlike the label, which carries the
                // caption.
                StringValueWrapper helpTextAndTitle = new StringValueWrapper( "");


                // ValueNode and Selected are lambdas, so the bound node is read from Model when
                // they are evaluated; Model.DecimalListValues, though, is passed when the select
                // is constructed. Each Int16ValueNode in that list becomes an option whose text
                // and value are the node. An option is selected only when the current value has a
                // value equal to the item's value. For example, with a current value of 2 and
                // items 0 to 4, only the option 2 is selected. With no current value, none is
                // selected, and since AddDefaultOption is false there is no blank option to fall
                // back on.
                _selIntermediumDecimalPlacesP2Gen  =   new MVCViewSelect ("BusinessLine.Tendering.ProcedureEdit.selIntermediumDecimalPlacesP2Gen")
                {
                    Controller=this,
					Id = "selIntermediumDecimalPlacesP2Gen",
					Name = "selIntermediumDecimalPlacesP2Gen",
                    ValueNode   =  () => Model.CurrentRequest.Value.IntermediumDecimalPlaces,
                    Width   =  new System.Web.UI.WebControls.Unit ("400px"),
                    ParentElement   =   _fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell2,
                    HelpText=helpTextAndTitle,
					Title=helpTextAndTitle,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.None,
					AddDefaultOption = false,
                    ItemCreator= new MVCViewOptionPrimitiveValueNodeCollectionCreator<Int16ValueNode, Int16?>(Model.DecimalListValues, itemIntermediumDecimalPlaces =>  new MVCViewOption()
                    {
                        Text = itemIntermediumDecimalPlaces, 
                        Value = itemIntermediumDecimalPlaces, 
                        Selected = Model.CurrentRequest.Value.IntermediumDecimalPlaces.HasValue && Model.CurrentRequest.Value.IntermediumDecimalPlaces.Value.Equals(itemIntermediumDecimalPlaces.Value)
                    })
                };


                // On change, an Ajax POST is sent to the ProcedureEdit action in this area, and
                // the form is blocked while the request runs, so no second edit is sent before the
                // reply.
                _selIntermediumDecimalPlacesP2Gen.OnChange.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = "ChangeNumberOfIntermediumDecimalPlaces",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument(){
                            // The selected value is read from the select itself when the trigger
                            // fires. The other four arguments serialise the named client view
                            // models to JSON, and the action receives each one under the argument
                            // name given here.
                            Name = "newValueOfIntermediumDecimalPlaces",
                            Value = new MVCViewFormElementArgumentValue(){Element = ()=>_selIntermediumDecimalPlacesP2Gen}
                        },
                        new MVCViewArgument(){Name = "viewModelsDataJSONStringBusinessItemValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("BusinessItemValues")}},
                        new MVCViewArgument(){Name = "viewModelsDataJSONPricelistLineValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("PriceListLineValues")}},
                        new MVCViewArgument(){Name = "viewModelsDataJSONStringEvaluation", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("EvaluationData")}},
                        new MVCViewArgument(){Name = "viewModelsDataJSONLotValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("LotValues")}}
                    })
                });
                 // The NodeId link is set only when a current request exists, its
                 // IntermediumDecimalPlaces node is non-null and that node is enabled. HasValue is
                 // tested first, so Value is never read on an empty request. A disabled node keeps
                 // whatever NodeId it had.
                 if(Model.CurrentRequest.HasValue &&  Model.CurrentRequest.Value.IntermediumDecimalPlaces != null && Model.CurrentRequest.Value.IntermediumDecimalPlaces.IsEnabled){
                    // The identifier wraps the node and takes the select's id as its name, which
                    // ties the model node to this control.
                    var _selIntermediumDecimalPlacesP2GenNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.IntermediumDecimalPlaces);
                    _selIntermediumDecimalPlacesP2GenNodeIdentifier.Name = "selIntermediumDecimalPlacesP2Gen";
                    Model.CurrentRequest.Value.IntermediumDecimalPlaces.NodeId = _selIntermediumDecimalPlacesP2GenNodeIdentifier;
                }
                
                // Called after the OnChange trigger is attached, so the select passed here already
                // carries its trigger when the configuration for the
                // ChangeNumberOfIntermediumDecimalPlaces action key is looked up.
                GetServiceActionConfiguration(new string[]{"ProcedureEdit.ChangeNumberOfIntermediumDecimalPlaces"}, _selIntermediumDecimalPlacesP2Gen);

                // Registered last, once the element, its trigger and its node link are all set up.
                AddViewElementInstance("IntermediumDecimalPlacesP2Gen", _selIntermediumDecimalPlacesP2Gen);

            }
        }

        /// <summary>
        /// Initializes the <see cref="RequestConfigurationsRequestConfigurationsRow1Cell3"/> MVCViewTableCell element.
        /// </summary>
        public virtual void InitializeRequestConfigurationsRequestConfigurationsRow1Cell3Element()
        {
            // The validation cell gets no child collection and no children in this method, and
            // only its Validation style sets it apart.
            if (_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell3 == null)
            {
                _fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell3  =   new MVCViewTableCell ()
                {
                    Controller=this,
                    Id = "fdsRequestConfigurations_tblRequestConfigurations_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsRequestConfigurationsTblRequestConfigurationsTrRow1,
                };

                // Registration again happens only on the first call, because of the null guard.
                AddViewElementInstance("RequestConfigurationsRequestConfigurationsRow1Cell3", _fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell3);

            }
        }

        /// <summary>
        /// Initializes the <see cref="RequestConfigurationsRequestConfigurationsRow2"/> MVCViewTableRow element.
        /// </summary>
        public virtual void InitializeRequestConfigurationsRequestConfigurationsRow2Element()
        {
            // Guarded like the cells, so the row and its three cells are built and registered
            // once.
            if (_fdsRequestConfigurationsTblRequestConfigurationsTrRow2 == null)
            {
                // IsVisible wraps a delegate over TotalsDecimalPlaces.IsVisible, so the row's
                // visibility follows that node and not IntermediumDecimalPlaces. Hiding the node
                // hides the row together with its three cells.
                _fdsRequestConfigurationsTblRequestConfigurationsTrRow2  =   new MVCViewTableRow ()
                {
                    Controller=this,
                    Id = "fdsRequestConfigurations_tblRequestConfigurations_trRow2",
                    IsVisible   =  new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.TotalsDecimalPlaces.IsVisible),
                    ParentElement   =   _fdsRequestConfigurationsTblRequestConfigurations,
                };

                    // The cell collection is created before the cells are added. Each cell is
                    // initialized and then added at once, so the column order is label, field,
                    // validation.
                    _fdsRequestConfigurationsTblRequestConfigurationsTrRow2.Cells = new MVCViewTableCellCollection();

                    InitializeRequestConfigurationsRequestConfigurationsRow2Cell1Element();
                
                    _fdsRequestConfigurationsTblRequestConfigurationsTrRow2.Cells.Add(_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1);
                
                    InitializeRequestConfigurationsRequestConfigurationsRow2Cell2Element();
                
                    _fdsRequestConfigurationsTblRequestConfigurationsTrRow2.Cells.Add(_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2);
                
                    InitializeRequestConfigurationsRequestConfigurationsRow2Cell3Element();
                
                    _fdsRequestConfigurationsTblRequestConfigurationsTrRow2.Cells.Add(_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell3);
                
                // The row is registered after all its cells have been added, so the registered
                // element already holds its complete cell list.
                AddViewElementInstance("RequestConfigurationsRequestConfigurationsRow2", _fdsRequestConfigurationsTblRequestConfigurationsTrRow2);

            }
        }
        #endregion
    }
}
