/*
 * Builds, on first request, the view elements for two rows of a form table: the rest of the
 * procedure type row and the start of the allow automatic extra time row. Each Initialize method
 * does nothing if its backing field is already set; otherwise it creates the element, links it to
 * its parent field, builds its children through the matching Initialize methods, and registers it
 * with AddViewElementInstance. The procedure type field label reads its text from
 * Model.CurrentRequest, while the extra time row's visibility follows
 * Model.CurrentEAuctionRequest. ParentElement takes whatever the parent field holds when the child
 * is created, so a child built before its parent keeps a null parent.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.LabelProviders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Base;
using static Fenlalio.CommonLibrary.Common.Delegates;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ProgressElements;
using Fenlalio.CommonLibrary.MvcLib.BackgroundOperations;
using Fenlalio.CommonLibrary.MvcLib.Threading;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.Security.Credentials;
using Fenlalio.CommonLibrary.EntitiesBase.Entities;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Mvc.Extensions;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite;
using System.Web.Caching;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Restore;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Restore.Filters;
using AlneDex.BLTemplate.Mvc.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visitors;
using AlneDex.BLTemplate.Mvc.Services.Client;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Ajax.Server;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Locale;
using Fenlalio.CommonLibrary.MvcLib.Session;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.BLTemplate.Mvc.Community.Models;
using AlneDex.Services.Community;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.Descriptors.MetaModel;
using AlneDex.DataSheetManager.MvcLib;
using AlneDex.DataSheetManager.Grid.MetaModel;
using AlneDex.DataSheetManager.Grid;
using AlneDex.DataSheetManager.MvcLib.Forms;
using AlneDex.DataSheetManager.MvcLib.Forms.Expressions;
using AlneDex.DataSheetManager.MvcLib.Forms.MetaModel;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.MVC.Extensions;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.DataSheetManager.MvcLib.Forms.Elements;
using AlneDex.Mvc.Marketplace.Eauctions.Models;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
    {
        
        /// <summary>
        /// Builds the caption label for the procedure type row, which sits in the row's first cell.
        /// </summary>
        public virtual void InitializeProcedureType_LabelElement()
        {
            // The null check makes repeated calls harmless, so the label is created and registered
            // only once.
            if (_lblProcedureType_Label == null)
            {
                // A format string with a {0} placeholder and one value, a colon, used for both
                // HelpText and Title; Text below gets its own wrapper with the same content.
                var labelText = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Procedure Type{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }) };
               // AssociatedElementId ties this caption to the field label with Id
               // lblProcedureType_Field, which is built in the second cell.
               _lblProcedureType_Label = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.lblProcedureType_Label") {
                Controller=this
                ,Id="lblProcedureType_Label"
                ,ParentElement=_trProcedureType_ContainerTdCell1
                ,HelpText=labelText
                ,Title=labelText
                ,Text=new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Procedure Type{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }) }
                ,AssociatedElementId="lblProcedureType_Field"}
                ;
                
                // Copy dynamic label variables;
                if (_lblProcedureType_Label.Text is StringFormatValueWrapper)
                {
                    // One entry with an empty Name and the colon as Value, or an empty string if
                    // the wrapper reports no value; it mirrors the single value in the Text
                    // format.
                    var sentenceValuesJson = new List<dynamic>() { new {@Name="",@Value=new StringValueWrapper(":").HasValue ? new StringValueWrapper(":").Value.ToString() : string.Empty} };
                // Stores the values as serialized JSON in the data-sentencevalues HTML attribute,
                // so the rendered label carries its format values.
                _lblProcedureType_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesJson);
                
                }
                
                // The registration key ProcedureType_Label differs from the element Id
                // lblProcedureType_Label.
                AddViewElementInstance("ProcedureType_Label", _lblProcedureType_Label);
                
            }
            
        }
        
        /// <summary>
        /// Builds the second, Field-styled cell of the procedure type row, which holds the
        /// read-only field label.
        /// </summary>
        public virtual void InitializeProcedureType_ContainerCell2Element()
        {
            if (_trProcedureType_ContainerTdCell2 == null)
            {
                // The cell field is assigned before the child is initialized, so the field label's
                // ParentElement refers to this cell.
                _trProcedureType_ContainerTdCell2 = new MVCViewTableCell() {
                Controller=this
                ,Id="trProcedureType_Container_tdCell2"
                ,CssClass="Field"
                ,ParentElement=_trProcedureType_Container}
                ;
                
                // A fresh collection is created only on first build, so the child is added exactly
                // once.
                _trProcedureType_ContainerTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Called before the Add so _lblProcedureType_Field is already set when it is
                // added.
                InitializeProcedureType_FieldElement();
                _trProcedureType_ContainerTdCell2.ChildElements.Add(_lblProcedureType_Field);
                AddViewElementInstance("ProcedureType_ContainerCell2", _trProcedureType_ContainerTdCell2);
                
            }
            
        }
        
        /// <summary>
        /// Builds the label that shows the procedure profile label of the current request.
        /// </summary>
        public virtual void InitializeProcedureType_FieldElement()
        {
            if (_lblProcedureType_Field == null)
            {
                // ValueNode is a lambda, so it reads Model.CurrentRequest each time it is
                // evaluated rather than at construction.
                _lblProcedureType_Field = new MVCViewLabel() {
                Controller=this
                ,Id="lblProcedureType_Field"
                ,ValueNode=()=>Model.CurrentRequest.Value.ProcedureProfileLabel
                ,ParentElement=_trProcedureType_ContainerTdCell2}
                ;
                
                 // Text is set only when the request exists and its ProcedureProfileLabel has a
                 // value; otherwise it stays null, and the type check below skips the attribute.
                 _lblProcedureType_Field.Text = Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.ProcedureProfileLabel.HasValue ? Model.CurrentRequest.Value.ProcedureProfileLabel : null;
                
                // Copy dynamic label variables;
                if (_lblProcedureType_Field.Text is StringFormatValueWrapper)
                {
                    // Unlike the caption labels, the values are copied from the wrapper's own
                    // list, one entry per value in list order.
                    var sentenceValuesJson = new List<dynamic>() { };
                    var sentenceAsStringFormat = _lblProcedureType_Field.Text as StringFormatValueWrapper;
                    foreach (var value in sentenceAsStringFormat.Values)
                    {
                        // Each entry has an empty Name; a value without HasValue becomes an empty
                        // string, so a format with two values yields two entries even if both are
                        // empty.
                        sentenceValuesJson.Add(new { @Name = "", @Value = value.HasValue ? value.Value : string.Empty });
                        
                    }
                    _lblProcedureType_Field.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesJson);
                    
                }
                
                // This test uses a null check and IsEnabled rather than the HasValue test used for
                // Text, so a label with no value can still get a node id.
                if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.ProcedureProfileLabel != null && Model.CurrentRequest.Value.ProcedureProfileLabel.IsEnabled)
                {
                    // The identifier takes the element's Id as its Name, linking the bound model
                    // value back to this label.
                    var idOfBoundValue = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.ProcedureProfileLabel);
                    idOfBoundValue.Name = "lblProcedureType_Field";
                    Model.CurrentRequest.Value.ProcedureProfileLabel.NodeId = idOfBoundValue;
                    
                }
                
                // Registered even when Text stayed null, so the element exists whether or not the
                // request is loaded.
                AddViewElementInstance("ProcedureType_Field", _lblProcedureType_Field);
                
            }
            
        }
        
        /// <summary>
        /// Builds the third, Validation-styled cell of the procedure type row; it gets no children
        /// here.
        /// </summary>
        public virtual void InitializeProcedureType_ContainerCell3Element()
        {
            if (_trProcedureType_ContainerTdCell3 == null)
            {
                _trProcedureType_ContainerTdCell3 = new MVCViewTableCell() {
                Controller=this
                ,Id="trProcedureType_Container_tdCell3"
                ,CssClass="Validation"
                ,ParentElement=_trProcedureType_Container}
                ;
                
                AddViewElementInstance("ProcedureType_ContainerCell3", _trProcedureType_ContainerTdCell3);
                
            }
            
        }
        
        /// <summary>
        /// Builds the row for the automatic extra time setting inside the auction settings table.
        /// </summary>
        public virtual void InitializeAllowAutomaticExtraTime_ContainerElement()
        {
            if (_trAllowAutomaticExtraTime_Container == null)
            {
                // IsVisible is a delegate, so the row's visibility follows
                // AllowAutomaticAuctionExtraTime.IsVisible on Model.CurrentEAuctionRequest each
                // time it is read, not just once.
                _trAllowAutomaticExtraTime_Container = new MVCViewTableRow() {
                Controller=this
                ,Id="trAllowAutomaticExtraTime_Container"
                ,IsVisible=new DelegateValueWrapper<bool?>(()=>Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.IsVisible)
                ,ParentElement=_tblAuctionSettingsTable}
                ;
                
                // The cells are added in the order label, field, validation, and each is
                // initialized just before it is added so its field is set and its ParentElement
                // points at this row.
                _trAllowAutomaticExtraTime_Container.Cells = new MVCViewTableCellCollection();
                InitializeAllowAutomaticExtraTime_ContainerCell1Element();
                _trAllowAutomaticExtraTime_Container.Cells.Add(_trAllowAutomaticExtraTime_ContainerTdCell1);
                InitializeAllowAutomaticExtraTime_ContainerCell2Element();
                _trAllowAutomaticExtraTime_Container.Cells.Add(_trAllowAutomaticExtraTime_ContainerTdCell2);
                InitializeAllowAutomaticExtraTime_ContainerCell3Element();
                _trAllowAutomaticExtraTime_Container.Cells.Add(_trAllowAutomaticExtraTime_ContainerTdCell3);
                AddViewElementInstance("AllowAutomaticExtraTime_Container", _trAllowAutomaticExtraTime_Container);
                
            }
            
        }
        
        /// <summary>
        /// Builds the first cell, styled Label NoWrapText, which holds the caption for the extra
        /// time row.
        /// </summary>
        public virtual void InitializeAllowAutomaticExtraTime_ContainerCell1Element()
        {
            if (_trAllowAutomaticExtraTime_ContainerTdCell1 == null)
            {
                _trAllowAutomaticExtraTime_ContainerTdCell1 = new MVCViewTableCell() {
                Controller=this
                ,Id="trAllowAutomaticExtraTime_Container_tdCell1"
                ,CssClass="Label NoWrapText"
                ,ParentElement=_trAllowAutomaticExtraTime_Container}
                ;
                
                // The child collection is created before the caption is initialized and added, and
                // only when the cell is first built.
                _trAllowAutomaticExtraTime_ContainerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAllowAutomaticExtraTime_LabelElement();
                _trAllowAutomaticExtraTime_ContainerTdCell1.ChildElements.Add(_lblAllowAutomaticExtraTime_Label);
                AddViewElementInstance("AllowAutomaticExtraTime_ContainerCell1", _trAllowAutomaticExtraTime_ContainerTdCell1);
                
            }
            
        }
        
        /// <summary>
        /// Builds the caption for the extra time row in the same way as the procedure type caption,
        /// with the same colon value.
        /// </summary>
        public virtual void InitializeAllowAutomaticExtraTime_LabelElement()
        {
            if (_lblAllowAutomaticExtraTime_Label == null)
            {
                var labelText = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Allow automatic extra time{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }) };
               // AssociatedElementId names rdbgAllowAutomaticExtraTime_Field, the element placed
               // in the second cell of this row.
               _lblAllowAutomaticExtraTime_Label = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.lblAllowAutomaticExtraTime_Label") {
                Controller=this
                ,Id="lblAllowAutomaticExtraTime_Label"
                ,ParentElement=_trAllowAutomaticExtraTime_ContainerTdCell1
                ,HelpText=labelText
                ,Title=labelText
                ,Text=new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Allow automatic extra time{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") }) }
                ,AssociatedElementId="rdbgAllowAutomaticExtraTime_Field"}
                ;
                
                // Copy dynamic label variables;
                if (_lblAllowAutomaticExtraTime_Label.Text is StringFormatValueWrapper)
                {
                    // A single entry holding the colon, matching the one value in the Text format.
                    var sentenceValuesJson = new List<dynamic>() { new {@Name="",@Value=new StringValueWrapper(":").HasValue ? new StringValueWrapper(":").Value.ToString() : string.Empty} };
                _lblAllowAutomaticExtraTime_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesJson);
                
                }
                
                // Registered under AllowAutomaticExtraTime_Label, which leaves out the lbl prefix
                // used in the Id.
                AddViewElementInstance("AllowAutomaticExtraTime_Label", _lblAllowAutomaticExtraTime_Label);
                
            }
            
        }
        
        /// <summary>
        /// Builds the second, Field-styled cell that holds the extra time input element.
        /// </summary>
        public virtual void InitializeAllowAutomaticExtraTime_ContainerCell2Element()
        {
            if (_trAllowAutomaticExtraTime_ContainerTdCell2 == null)
            {
                // Assigned before InitializeAllowAutomaticExtraTime_FieldElement runs, so the
                // field element can take this cell as its parent.
                _trAllowAutomaticExtraTime_ContainerTdCell2 = new MVCViewTableCell() {
                Controller=this
                ,Id="trAllowAutomaticExtraTime_Container_tdCell2"
                ,CssClass="Field"
                ,ParentElement=_trAllowAutomaticExtraTime_Container}
                ;
                
                _trAllowAutomaticExtraTime_ContainerTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAllowAutomaticExtraTime_FieldElement();
                // Adds the field element after its initializer has been called; the caption's
                // AssociatedElementId points at it.
                _trAllowAutomaticExtraTime_ContainerTdCell2.ChildElements.Add(_rdbgAllowAutomaticExtraTime_Field);
                AddViewElementInstance("AllowAutomaticExtraTime_ContainerCell2", _trAllowAutomaticExtraTime_ContainerTdCell2);
                
            }
            
        }
    }
}
