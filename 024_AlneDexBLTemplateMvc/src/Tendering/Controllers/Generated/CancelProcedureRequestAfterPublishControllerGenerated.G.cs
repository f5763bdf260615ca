namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Filters;
    using Fenlalio.CommonLibrary.MvcBase.Managers;
    using Fenlalio.CommonLibrary.Security.Context;
    using Fenlalio.CommonLibrary.Services.Exceptions;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Options;
    using Fenlalio.CommonLibrary.MvcLib.Resolvers;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    
    public abstract partial class CancelProcedureRequestAfterPublishControllerGenerated : BusinessLineControllerBase<CancelProcedureRequestAfterPublishModel>
    {
        
        public virtual void InitializeRenderElementRow1Cell2TableRow5Row5Cell1icicRow2icRow2Cell1Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow2TdicRow2Cell1 == null))
            {
                CancelProcedureRequestAfterPublishControllerGenerated controller = this;
                MVCViewTableCell element = new MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow5_tdRow5Cell1_tblic_tricRow2_tdicRow2Cell1";
                element.ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow2;
                controller._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow2TdicRow2Cell1 = element;
				/* COMPOSITE ELEMENT */
				element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeInternalComments1GenElement();				
				element.ChildElements.Add(this._txaInternalComments1Gen);
            }
        }
        
        public virtual void InitializeInternalComments1GenElement()
        {
            if ((this._txaInternalComments1Gen == null))
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                CancelProcedureRequestAfterPublishControllerGenerated controller = this;
                MVCViewTextArea element = new MVCViewTextArea("BusinessLine.Tendering.CancelProcedureRequestAfterPublish.txaInternalComments1Gen");
                element.Controller = this;
                element.Id = "txaInternalComments1Gen";
                element.Name = "txaInternalComments1Gen";
                element.ValueNode = delegate () {
                    return this.Model.InternalComments;
                };
                element.ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow2TdicRow2Cell1;
                element.HelpText = helpText;
                element.Title = helpText;
                element.Value = this.Model.InternalComments;
                element.MaxLength = 4000;
                element.Cols = new ShortValueWrapper(((short)(80)));
                element.Rows = new ShortValueWrapper(((short)(5)));
                controller._txaInternalComments1Gen = element;
                if (((object.ReferenceEquals(this.Model.InternalComments, null) == false) 
                            && this.Model.InternalComments.IsEnabled))
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.InternalComments);
                    nodeId.Name = "txaInternalComments1Gen";
                    this.Model.InternalComments.NodeId = nodeId;
                }
            }
        }
        
        public virtual void InitializeRenderElementRow1Cell2TableRow6Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow6 == null))
            {
                CancelProcedureRequestAfterPublishControllerGenerated controller = this;
                MVCViewTableRow element = new MVCViewTableRow(null);
                element.Controller = this;
                element.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow6";
                element.ParentElement = this._tblRenderElementTrRow1TdCell2TblTable;
                controller._tblRenderElementTrRow1TdCell2TblTableTrRow6 = element;
                this._tblRenderElementTrRow1TdCell2TblTableTrRow6.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell2TableRow6Row6Cell1Element();
                this._tblRenderElementTrRow1TdCell2TblTableTrRow6.Cells.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1);
            }
        }
        
        public virtual void InitializeRenderElementRow1Cell2TableRow6Row6Cell1Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1 == null))
            {
                CancelProcedureRequestAfterPublishControllerGenerated controller = this;
                MVCViewTableCell element = new MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow6_tdRow6Cell1";
                element.ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow6;
                controller._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1 = element;
				/* COMPOSITE ELEMENT */
				element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeRenderElementRow1Cell2TableRow6Row6Cell1ecElement();				
				element.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1Tblec);
            }
        }
        
        public virtual void InitializeRenderElementRow1Cell2TableRow6Row6Cell1ecElement()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1Tblec == null))
            {
                CancelProcedureRequestAfterPublishControllerGenerated controller = this;
                MVCViewTable element = new MVCViewTable(null);
                element.Controller = this;
                element.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow6_tdRow6Cell1_tblec";
                element.ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1;
                controller._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1Tblec = element;
				/* COMPOSITE ELEMENT */
				element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow1Element();				
				element.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1);
				this.InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow2Element();				
				element.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow2);
            }
        }
        
        public virtual void InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow1Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1 == null))
            {
                CancelProcedureRequestAfterPublishControllerGenerated controller = this;
                MVCViewTableRow element = new MVCViewTableRow(null);
                element.Controller = this;
                element.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow6_tdRow6Cell1_tblec_trecRow1";
                element.ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1Tblec;
                controller._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1 = element;
                this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow1ecRow1Cell1Element();
                this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1.Cells.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1);
            }
        }
        
        public virtual void InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow1ecRow1Cell1Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1 == null))
            {
                CancelProcedureRequestAfterPublishControllerGenerated controller = this;
                MVCViewTableCell element = new MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow6_tdRow6Cell1_tblec_trecRow1_tdecRow1Cell1";
                element.ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1;
                controller._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1 = element;
				/* COMPOSITE ELEMENT */
				element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow1ecRow1Cell1ec1Element();				
				element.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1);
            }
        }
        
        public virtual void InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow1ecRow1Cell1ec1Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1 == null))
            {
                CancelProcedureRequestAfterPublishControllerGenerated controller = this;
                MVCViewTable element = new MVCViewTable(null);
                element.Controller = this;
                element.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow6_tdRow6Cell1_tblec_trecRow1_tdecRow1Cell1_tblec1";
                element.ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1;
                controller._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1 = element;
				/* COMPOSITE ELEMENT */
				element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow1ecRow1Cell1ec1ec1Row1Element();				
				element.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1);
            }
        }
        
        public virtual void InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow1ecRow1Cell1ec1ec1Row1Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1 == null))
            {
                CancelProcedureRequestAfterPublishControllerGenerated controller = this;
                MVCViewTableRow element = new MVCViewTableRow(null);
                element.Controller = this;
                element.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow6_tdRow6Cell1_tblec_trecRow1_tdecRow1Cell1_tblec1_trec1Row1";
                element.ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1;
                controller._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1 = element;
                this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow1ecRow1Cell1ec1ec1Row1ec1Row1Cell1Element();
                this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1.Cells.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell1);
                this.InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow1ecRow1Cell1ec1ec1Row1ec1Row1Cell2Element();
                this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1.Cells.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2);
            }
        }
        
        public virtual void InitializeRenderElementRow1Cell2TableRow6Row6Cell1ececRow1ecRow1Cell1ec1ec1Row1ec1Row1Cell1Element()
        {
            if ((this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell1 == null))
            {
                CancelProcedureRequestAfterPublishControllerGenerated controller = this;
                MVCViewTableCell element = new MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow6_tdRow6Cell1_tblec_trecRow1_tdecRow1Cell1_tblec1_trec1Row1_tdec1Row1Cell1";
                element.CssClass = "CancelationReasonInformation";
                element.ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1;
                controller._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell1 = element;
				/* COMPOSITE ELEMENT */
				element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeEcInformationP2GenElement();				
				element.ChildElements.Add(this._imgEcInformationP2Gen);
            }
        }
        
        public virtual void InitializeEcInformationP2GenElement()
        {
            if ((this._imgEcInformationP2Gen == null))
            {
                StringValueWrapper helpText = new StringValueWrapper("Internal Comments");
                CancelProcedureRequestAfterPublishControllerGenerated controller = this;
                MVCViewImage element = new MVCViewImage("BusinessLine.Tendering.CancelProcedureRequestAfterPublish.imgEcInformationP2GenAlt");
                element.Controller = this;
                element.Id = "imgEcInformationP2Gen";
                element.Alt = new StringValueWrapper("Internal Comments");
                element.ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell1;
                element.HelpText = helpText;
                element.Title = helpText;
                element.Source = new StringValueWrapper(this.GenerateContentUrl("images/information.png"));
                controller._imgEcInformationP2Gen = element;
            }
        }
    }
}
