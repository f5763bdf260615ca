using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessLogic.Settings;
using Fenlalio.CommonLibrary.Common.Json;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.Common.Settings;
using Fenlalio.CommonLibrary.Common.Settings.Services;
using Fenlalio.CommonLibrary.Gen;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Exportation;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using System.Linq;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Values;
using AlneDex.BLTemplate.Services.Contracts.Values.Lists;
using AlneDex.BLTemplate.Services.Contracts.Values.Context;
using AlneDex.BLTemplate.Services.Contracts.Values.Business;
using AlneDex.BLTemplate.Services.Contracts.Values.Common;
using AlneDex.BLTemplate.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Queries;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Extenders;
using AlneDex.Archive.Client.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.Helpers.IO;
using System.ServiceModel;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.Services.Contracts.Values;
using Fenlalio.CommonLibrary.Services.Contracts.Values.Lists;
using Fenlalio.CommonLibrary.Services.Contracts.Values.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Values.Workflow;
using Fenlalio.CommonLibrary.Services.Contracts.Values.DataSheet;
using Fenlalio.CommonLibrary.BusinessLogic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Common.Mvc.Security;
using AlneDex.Services.Marketplace.Contracts.Results;
using AlneDex.Archive.Client.Support;
using AlneDex.Archive.Client;
using Fenlalio.BI.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Abstract MVC controller class for business line initializations.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.CommonLibrary.CodeGenerator", "3.10.1.0")]
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
    {
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionDescriptorChangedEvaluationCriterionDescriptorRowCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell res = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriterionDescriptor_trChangedEvaluationCriterionDescriptorRow_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent,
                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
            };
            var childElement1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionDescriptorChangedEvaluationCriterionDescriptorRowCell1ImgChangeElement(res, item, rowIdxRepeaterChanges);
            res.ChildElements.Add(childElement1);
            return res;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionDescriptorChangedEvaluationCriterionDescriptorRowCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage res = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriterionDescriptor_trChangedEvaluationCriterionDescriptorRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
            };
            return res;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionDescriptorChangedEvaluationCriterionDescriptorRowCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell res = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriterionDescriptor_trChangedEvaluationCriterionDescriptorRow_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
            };
            var childElement1 = this.InitializeChangedEvaluationCriterionDescriptorDescElement(res, item, rowIdxRepeaterChanges);
            res.ChildElements.Add(childElement1);
            return res;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeChangedEvaluationCriterionDescriptorDescElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {

            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> predefinedHelpTextH = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The critrion descriptor was changed from “{0}” to “{1}”."),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>()
                {
                    item.Value.OldValue,
                    item.Value.NewValue
                }
            };
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan res = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnChangedEvaluationCriterionDescriptorDesc@")
            {
                Controller = this,
                Id = $"spnChangedEvaluationCriterionDescriptorDesc_{rowIdxRepeaterChanges}",
                ParentElement = parent,
                HelpText = predefinedHelpTextH,
                Title = predefinedHelpTextH,
                Text =
                new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The critrion descriptor was changed from “{0}” to “{1}”."),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>()
                    {
                        item.Value.OldValue,
                        item.Value.NewValue
                    }
                }
            };
            var textValue = res.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
            if (textValue != null)
                res.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(new List<object> { new { PropName = string.Empty, Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value. ToString() : string.Empty}, new { PropName = string.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty } });
            return res;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionWeightChangedEvaluationCriterionWeightRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow res = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriterionWeight_trChangedEvaluationCriterionWeightRow_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
            };
            var cellsElement1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionWeightChangedEvaluationCriterionWeightRowCell1Element(res, item, rowIdxRepeaterChanges);
            res.Cells.Add(cellsElement1);
            var cellsElement2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionWeightChangedEvaluationCriterionWeightRowCell2Element(res, item, rowIdxRepeaterChanges);
            res.Cells.Add(cellsElement2);
            return res;
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionWeightChangedEvaluationCriterionWeightRowCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell res = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriterionWeight_trChangedEvaluationCriterionWeightRow_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent,
                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
            };
            var childElement1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionWeightChangedEvaluationCriterionWeightRowCell1ImgChangeElement(res, item, rowIdxRepeaterChanges);
            res.ChildElements.Add(childElement1);
            return res;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionWeightChangedEvaluationCriterionWeightRowCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage res = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriterionWeight_trChangedEvaluationCriterionWeightRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
            };
            return res;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionWeightChangedEvaluationCriterionWeightRowCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell res = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriterionWeight_trChangedEvaluationCriterionWeightRow_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
            };
            var childElement1 = this.InitializeChangedEvaluationCriterionWeightDescElement(res, item, rowIdxRepeaterChanges);
            res.ChildElements.Add(childElement1);
            return res;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeChangedEvaluationCriterionWeightDescElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {

            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> predefinedHelpTextH = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The criterion weight was changed from “{0}” to “{1}”."),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>()
                {
                    item.Value.OldValue,
                    item.Value.NewValue
                }
            };
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan res = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnChangedEvaluationCriterionWeightDesc@")
            {
                Controller = this,
                Id = $"spnChangedEvaluationCriterionWeightDesc_{rowIdxRepeaterChanges}",
                ParentElement = parent,
                HelpText = predefinedHelpTextH,
                Title = predefinedHelpTextH,
                Text =
                new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The criterion weight was changed from “{0}” to “{1}”."),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>()
                    {
                        item.Value.OldValue,
                        item.Value.NewValue
                    }
                }
            };
            var textValue = res.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
            if (textValue != null)
                res.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(new List<object> { new { PropName = string.Empty, Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value. ToString() : string.Empty}, new { PropName = string.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty } });
            return res;
        }
        
    }
}
