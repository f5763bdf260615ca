/*
 * Lazily builds the view elements for the national and international integration rows of the
 * procedure edit controller, each as a radio-button group with its label and table cells. Each
 * Initialize method creates its element only while its field is still null, sets Controller, Id
 * and ParentElement, runs its children's initializers before adding them, and then registers the
 * element through AddViewElementInstance. The fields are the shared state: a parent assigns its
 * own field before calling a child initializer, so the child can read that field as its
 * ParentElement. The two radio groups bind to the IntegrateNational and IntegrateInternational
 * nodes of Model.CurrentRequest.Value, and they stamp an enabled node with a node identifier.
 */
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Framework;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
 
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The Generated part of the controller for the screen with name ProcedureEdit
    /// </summary>
    ///See The Class <see cref="T:AlneDex.BLTemplate.Mvc.Tendering.Controllers.ProcedureEditController"/> for functional comments.
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        //Element declaration for ContractNoticeExtNationalIntegrationRB

        /// <summary>
        /// ContractNoticeExtNationalIntegrationRB Radio Button Group
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgContractNoticeExtNationalIntegrationRB;
        //Element declaration for IntegrateInternationalRow

        /// <summary>
        /// IntegrateInternationalRow Table Row
        /// </summary>
        protected MVCViewTableRow _trIntegrateInternationalRow;
        //Element declaration for IntegrateInternationalRowCell1

        /// <summary>
        /// IntegrateInternationalRowCell1 Table Cell
        /// </summary>
        protected MVCViewTableCell _trIntegrateInternationalRowTdCell1;
        //Element declaration for IntegrateInternational

        /// <summary>
        /// IntegrateInternational Label
        /// </summary>
        protected MVCViewLabel _lblIntegrateInternational;
        //Element declaration for IntegrateInternationalRowCell2

        /// <summary>
        /// IntegrateInternationalRowCell2 Table Cell
        /// </summary>
        protected MVCViewTableCell _trIntegrateInternationalRowTdCell2;
        //Element declaration for ContractNoticeExtInternationalIntegrationRB

        /// <summary>
        /// ContractNoticeExtInternationalIntegrationRB Radio Button Group
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgContractNoticeExtInternationalIntegrationRB;
        //Element declaration for IntegrateInternationalRowCell3

        /// <summary>
        /// IntegrateInternationalRowCell3 Table Cell
        /// </summary>
        protected MVCViewTableCell _trIntegrateInternationalRowTdCell3;
 
        //Initializer for View Element: IntegrateNationalRowCell2
        /// <summary>
        /// Initializer for view element: IntegrateNationalRowCell2
        /// </summary>
        public virtual void InitializeIntegrateNationalRowCell2Element ()
        {
            // Andamento Modello Variable Instance Check
            if (_trIntegrateNationalRowTdCell2 == null)
            {
                #region Element initialization
                // ParentElement reads the _trIntegrateNationalRow field at this moment, so the
                // cell gets a real parent only when the row's field was assigned before this
                // initializer runs.
                _trIntegrateNationalRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller =this ,
                    Id ="trIntegrateNationalRow_tdCell2" ,
                    CssClass ="Field" ,
                    ParentElement =_trIntegrateNationalRow 
                };
                // A fresh child collection is created only on first initialization, so a later
                // call can never add the radio group twice.
                _trIntegrateNationalRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This runs before the Add below so that the group field is non-null when it is
                // added, and so that the group's ParentElement sees this cell, which was assigned
                // just above.
                InitializeContractNoticeExtNationalIntegrationRBElement ();
                // If the group was created earlier by a direct call, that existing instance is
                // added here and its ParentElement stays whatever the cell field held when it was
                // built.
                _trIntegrateNationalRowTdCell2.ChildElements.Add(_rdbgContractNoticeExtNationalIntegrationRB );
                #endregion Element initialization
                // The registration key differs from the element Id
                // ("trIntegrateNationalRow_tdCell2"). Because it sits inside the null check, each
                // key is registered once per controller instance.
                AddViewElementInstance ("IntegrateNationalRowCell2", _trIntegrateNationalRowTdCell2);
            }
        }
 
        //Initializer for View Element: ContractNoticeExtNationalIntegrationRB
        /// <summary>
        /// Initializer for view element: ContractNoticeExtNationalIntegrationRB
        /// </summary>
        public virtual void InitializeContractNoticeExtNationalIntegrationRBElement ()
        {
            // Andamento Modello Variable Instance Check
            if (_rdbgContractNoticeExtNationalIntegrationRB == null)
            {
                 StringValueWrapper emptyString ="";
                #region Element initialization
                // ValueNode is a lambda, so the group reads IntegrateNational each time it asks
                // for its node rather than capturing it now. The constructor argument is the
                // false-text resource key.
                _rdbgContractNoticeExtNationalIntegrationRB = new MVCViewRadioButtonGroup ("BusinessLine.Tendering.ProcedureEdit.rdbgContractNoticeExtNationalIntegrationRBFalseText")
                {
                    Controller =this ,
                    Id ="rdbgContractNoticeExtNationalIntegrationRB" ,
                    Name ="rdbgContractNoticeExtNationalIntegrationRB" ,
                    ValueNode = () => Model.CurrentRequest.Value.IntegrateNational ,
                    ParentElement =_trIntegrateNationalRowTdCell2 ,
                    HelpText =emptyString ,
                    Title =emptyString 
                };
                // This stores whatever _lblIntegrateNational holds right now. If the label's
                // initializer has not run yet, the group keeps that earlier value.
                _rdbgContractNoticeExtNationalIntegrationRB.AssociatedLabel =_lblIntegrateNational ;
                // Unlike ValueNode, the creator receives the IntegrateNational node read at this
                // moment. The display strings "Yes" and "No" and the two resource keys are passed
                // in true-then-false order, matching the key suffixes.
                _rdbgContractNoticeExtNationalIntegrationRB.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgContractNoticeExtNationalIntegrationRB , Model.CurrentRequest.Value.IntegrateNational , new StringValueWrapper("Yes") , new StringValueWrapper("No") , "BusinessLine.Tendering.ProcedureEdit.rdbgContractNoticeExtNationalIntegrationRBTrueText" , "BusinessLine.Tendering.ProcedureEdit.rdbgContractNoticeExtNationalIntegrationRBFalseText");
                #endregion Element initialization
                // The && chain short-circuits left to right, so Value is not read when the request
                // is absent and IsEnabled is not read on a null node. Example: if the request is
                // present but the node is disabled, no identifier is attached and NodeId keeps its
                // previous value.
                if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.IntegrateNational != null && Model.CurrentRequest.Value.IntegrateNational.IsEnabled) {
                    // The identifier wraps the node itself, and the next lines give it the group's
                    // Name and a label text.
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.IntegrateNational);
                    // This name must equal the group's Name,
                    // "rdbgContractNoticeExtNationalIntegrationRB", so that the node can be
                    // matched to the rendered control.
                    identifier.Name = "rdbgContractNoticeExtNationalIntegrationRB";
                    // The label here is a literal wrapper built afresh, not a reference to the
                    // label element's Text.
                    identifier.Label = new StringValueWrapper("Publish in BOE?");
                    Model.CurrentRequest.Value.IntegrateNational.NodeId = identifier;
                }
                // Registration happens even when no identifier was attached above, because it sits
                // outside that guard.
                AddViewElementInstance ("ContractNoticeExtNationalIntegrationRB", _rdbgContractNoticeExtNationalIntegrationRB);
            }
        }
 
        //Initializer for View Element: IntegrateNationalRowCell3
        /// <summary>
        /// Initializer for view element: IntegrateNationalRowCell3
        /// </summary>
        public virtual void InitializeIntegrateNationalRowCell3Element ()
        {
            // Andamento Modello Variable Instance Check
            if (_trIntegrateNationalRowTdCell3 == null)
            {
                #region Element initialization
                // The validation cell gets no child collection here; it only joins the row as its
                // third cell.
                _trIntegrateNationalRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller =this ,
                    Id ="trIntegrateNationalRow_tdCell3" ,
                    CssClass ="Validation" ,
                    ParentElement =_trIntegrateNationalRow 
                };
                #endregion Element initialization
                // Like the other cells, it is registered only once, on its first creation.
                AddViewElementInstance ("IntegrateNationalRowCell3", _trIntegrateNationalRowTdCell3);
            }
        }
 
        //Initializer for View Element: IntegrateInternationalRow
        /// <summary>
        /// Initializer for view element: IntegrateInternationalRow
        /// </summary>
        public virtual void InitializeIntegrateInternationalRowElement ()
        {
            // Andamento Modello Variable Instance Check
            if (_trIntegrateInternationalRow == null)
            {
                #region Element initialization
                // IsVisible is a delegate, so it is evaluated each time visibility is read.
                // Example: if Integrate has no value, or its value is false, the row is hidden
                // even when IntegrateInternational.IsVisible is true; it shows only when all three
                // are true.
                _trIntegrateInternationalRow = new MVCViewTableRow(null)
                {
                    Controller =this ,
                    Id ="trIntegrateInternationalRow" ,
                    IsVisible =new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.IntegrateInternational.IsVisible && Model.CurrentRequest.Value.Integrate.HasValue && Model.CurrentRequest.Value.Integrate.Value.Value) ,
                    ParentElement =_fdsExternalIntegrationRegionTblIntegrationsTable 
                };
                // The cells are added in the order Cell1, Cell2, Cell3, and each initializer runs
                // just before its Add so that the field is non-null. Running Cell1 first also
                // creates the label before Cell2 creates the radio group, so the group's
                // AssociatedLabel picks up a built label.
                _trIntegrateInternationalRow.Cells = new MVCViewTableCellCollection();
                InitializeIntegrateInternationalRowCell1Element ();
                _trIntegrateInternationalRow.Cells.Add(_trIntegrateInternationalRowTdCell1 );
                InitializeIntegrateInternationalRowCell2Element ();
                _trIntegrateInternationalRow.Cells.Add(_trIntegrateInternationalRowTdCell2 );
                InitializeIntegrateInternationalRowCell3Element ();
                _trIntegrateInternationalRow.Cells.Add(_trIntegrateInternationalRowTdCell3 );
                #endregion Element initialization
                // The row is registered after all three cells, so the registered instance already
                // carries its full Cells collection.
                AddViewElementInstance ("IntegrateInternationalRow", _trIntegrateInternationalRow);
            }
        }
 
        //Initializer for View Element: IntegrateInternationalRowCell1
        /// <summary>
        /// Initializer for view element: IntegrateInternationalRowCell1
        /// </summary>
        public virtual void InitializeIntegrateInternationalRowCell1Element ()
        {
            // Andamento Modello Variable Instance Check
            if (_trIntegrateInternationalRowTdCell1 == null)
            {
                #region Element initialization
                // The parent is the row field, which the row initializer assigned before calling
                // this method.
                _trIntegrateInternationalRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller =this ,
                    Id ="trIntegrateInternationalRow_tdCell1" ,
                    CssClass ="Label" ,
                    ParentElement =_trIntegrateInternationalRow 
                };
                // As with the other cells, the child collection is created only here, so the label
                // is added once.
                _trIntegrateInternationalRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built before it is added, so the Add below never receives an unset
                // field when this runs from the row.
                InitializeIntegrateInternationalElement ();
                _trIntegrateInternationalRowTdCell1.ChildElements.Add(_lblIntegrateInternational );
                #endregion Element initialization
                AddViewElementInstance ("IntegrateInternationalRowCell1", _trIntegrateInternationalRowTdCell1);
            }
        }
 
        //Initializer for View Element: IntegrateInternational
        /// <summary>
        /// Initializer for view element: IntegrateInternational
        /// </summary>
        public virtual void InitializeIntegrateInternationalElement ()
        {
            // Andamento Modello Variable Instance Check
            if (_lblIntegrateInternational == null)
            {
                #region Element initialization
                // AssociatedElementId must match the radio group's Id, which is set to the same
                // string in InitializeContractNoticeExtInternationalIntegrationRBElement. Renaming
                // one without the other unlinks them.
                _lblIntegrateInternational = new MVCViewLabel(null)
                {
                    Controller =this ,
                    Id ="lblIntegrateInternational" ,
                    ParentElement =_trIntegrateInternationalRowTdCell1 ,
                    AssociatedElementId ="rdbgContractNoticeExtInternationalIntegrationRB"
                };
                // Text is set only on first creation; later calls leave any change made after that
                // in place.
                _lblIntegrateInternational.Text =new StringValueWrapper("Publish to OJEU?");
                // The attribute below is written only when the runtime type of Text is
                // StringFormatValueWrapper; any other wrapper type leaves the label without a
                // data-sentencevalues attribute.
                if(_lblIntegrateInternational.Text is StringFormatValueWrapper)
                {
                    List<object> elements = new List<object>();
                    StringFormatValueWrapper wrapper = _lblIntegrateInternational.Text as StringFormatValueWrapper;
                    // Each format value becomes an object whose key is always empty; a value
                    // without content becomes an empty string. Example: the values "a" and an
                    // unset wrapper give [{key:"",value:"a"},{key:"",value:""}].
                    foreach (IValueWrapper<string> item in wrapper.Values)
                    {
                        elements.Add(new
                        {
                            key = string.Empty,
                            value = (item.HasValue) ? item.Value : string.Empty,
                        });
                    }
                    // Write to the attribute as a json string
                    _lblIntegrateInternational.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(elements);
                }
                #endregion Element initialization
                // The label is registered under "IntegrateInternational", while its element Id is
                // "lblIntegrateInternational".
                AddViewElementInstance ("IntegrateInternational", _lblIntegrateInternational);
            }
        }
 
        //Initializer for View Element: IntegrateInternationalRowCell2
        /// <summary>
        /// Initializer for view element: IntegrateInternationalRowCell2
        /// </summary>
        public virtual void InitializeIntegrateInternationalRowCell2Element ()
        {
            // Andamento Modello Variable Instance Check
            if (_trIntegrateInternationalRowTdCell2 == null)
            {
                #region Element initialization
                // The parent is the row field, which is already assigned when this runs from the
                // row initializer.
                _trIntegrateInternationalRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller =this ,
                    Id ="trIntegrateInternationalRow_tdCell2" ,
                    CssClass ="Field" ,
                    ParentElement =_trIntegrateInternationalRow 
                };
                _trIntegrateInternationalRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio group is initialized before it is added, so its ParentElement points
                // to this cell.
                InitializeContractNoticeExtInternationalIntegrationRBElement ();
                _trIntegrateInternationalRowTdCell2.ChildElements.Add(_rdbgContractNoticeExtInternationalIntegrationRB );
                #endregion Element initialization
                // The cell is registered only on its first creation, once its child is in place.
                AddViewElementInstance ("IntegrateInternationalRowCell2", _trIntegrateInternationalRowTdCell2);
            }
        }
 
        //Initializer for View Element: ContractNoticeExtInternationalIntegrationRB
        /// <summary>
        /// Initializer for view element: ContractNoticeExtInternationalIntegrationRB
        /// </summary>
        public virtual void InitializeContractNoticeExtInternationalIntegrationRBElement ()
        {
            // Andamento Modello Variable Instance Check
            if (_rdbgContractNoticeExtInternationalIntegrationRB == null)
            {
                 StringValueWrapper emptyString ="";
                #region Element initialization
                // The group mirrors the national one, but it binds through the lambda to the
                // IntegrateInternational node; the constructor argument is again the false-text
                // resource key.
                _rdbgContractNoticeExtInternationalIntegrationRB = new MVCViewRadioButtonGroup ("BusinessLine.Tendering.ProcedureEdit.rdbgContractNoticeExtInternationalIntegrationRBFalseText")
                {
                    Controller =this ,
                    Id ="rdbgContractNoticeExtInternationalIntegrationRB" ,
                    Name ="rdbgContractNoticeExtInternationalIntegrationRB" ,
                    ValueNode = () => Model.CurrentRequest.Value.IntegrateInternational ,
                    ParentElement =_trIntegrateInternationalRowTdCell2 ,
                    HelpText =emptyString ,
                    Title =emptyString 
                };
                // When reached through the row initializer, the label already exists because Cell1
                // runs before Cell2.
                _rdbgContractNoticeExtInternationalIntegrationRB.AssociatedLabel =_lblIntegrateInternational ;
                // The creator captures the IntegrateInternational node as it is now, while
                // ValueNode re-reads it on demand.
                _rdbgContractNoticeExtInternationalIntegrationRB.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgContractNoticeExtInternationalIntegrationRB , Model.CurrentRequest.Value.IntegrateInternational , new StringValueWrapper("Yes") , new StringValueWrapper("No") , "BusinessLine.Tendering.ProcedureEdit.rdbgContractNoticeExtInternationalIntegrationRBTrueText" , "BusinessLine.Tendering.ProcedureEdit.rdbgContractNoticeExtInternationalIntegrationRBFalseText");
                #endregion Element initialization
                // The guard has the same short-circuit order as the national group: a missing
                // request, a null node or a disabled node skips the identifier.
                if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.IntegrateInternational != null && Model.CurrentRequest.Value.IntegrateInternational.IsEnabled) {
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.IntegrateInternational);
                    // This name must stay equal to the group's Name so that the node resolves to
                    // this control.
                    identifier.Name = "rdbgContractNoticeExtInternationalIntegrationRB";
                    // The label text is the same literal as the label element's Text, set as a
                    // separate wrapper.
                    identifier.Label = new StringValueWrapper("Publish to OJEU?");
                    Model.CurrentRequest.Value.IntegrateInternational.NodeId = identifier;
                }
                // The group is registered whether or not an identifier was attached.
                AddViewElementInstance ("ContractNoticeExtInternationalIntegrationRB", _rdbgContractNoticeExtInternationalIntegrationRB);
            }
        }
    }
}
