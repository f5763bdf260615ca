using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration;
using AlneDex.Mvc.Marketplace.Tendering.Enums;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using AlneDex.Marketplace;
using AlneDex.Mvc.Marketplace.ViewData;
using Newtonsoft.Json;
using Fenlalio.BI.MvcLib;
using AlneDex.CommonBusiness.Mvc.Enums;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.BI.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.DocumentsManager;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Globalization;
using Fenlalio.CommonLibrary.Common.Log;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewExtensions;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using System;
using System.ServiceModel;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class used to initialize view elements, responsible for handling requests for the <see cref="ProcedureEdit"/> action
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        
        /// <summary>
        /// Initializes the 'cbxBudgetOriginIRValue' element
        /// </summary>
        public virtual void InitializeBudgetOriginIRValueElement()
        {
            if ((this._cbxBudgetOriginIRValue == null))
            {
                StringValueWrapper helpAndTittleText = new StringValueWrapper("");
                this._cbxBudgetOriginIRValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxBudgetOriginIRValue")
                {
                    Controller = this,
                    Id = "cbxBudgetOriginIRValue",
                    Name = "cbxBudgetOriginIRValue",
                    ValueNode = delegate()
                    {
                        return this.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves;
                    },
                    IsVisible = new DelegateValueWrapper<bool?>(delegate()
                    {
                        return ((this.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves.IsVisible
                                    && ((this.Model.HasBudgetSettingsDetails.HasValue 
                                        && object.Equals(this.Model.HasBudgetSettingsDetails.Value.Value, false)) 
                                        || (this.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReservesCheck.HasValue 
                                                && object.Equals(this.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReservesCheck.Value.Value, true)))));
                    }),
                    ParentElement = this._trBudgetOriginIRRowTdCell3,
                    HelpText = helpAndTittleText,
                    Title = helpAndTittleText,
                };
                this._cbxBudgetOriginIRValue.Value = this.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves;
                if ((((this.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves != null) 
                            && (this.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves.MinValue != null)) 
                            && this.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves.MinValue.HasValue))
                {
                    this._cbxBudgetOriginIRValue.MinValue = this.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves.MinValue;
                }
                if ((((this.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves != null) 
                            && (this.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves.MaxValue != null)) 
                            && this.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves.MaxValue.HasValue))
                {
                    this._cbxBudgetOriginIRValue.MaxValue = this.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves.MaxValue;
                }
                this._cbxBudgetOriginIRValue.DecimalDigits = this.Model.CurrentRequest.Value.TotalsDecimalPlaces;
                this._cbxBudgetOriginIRValue.OnChange.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = "UpdateBudgetOriginIRValueTotal",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[] 
                        {
                            new MVCViewArgument()
                            {
                                Name = "budgetOriginIRValue",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = delegate()
                                    {
                                        return this._cbxBudgetOriginIRValue;
                                    },
                                    AddEncodeUri = true,
                                },
                            },
                        }),
                });
                if ((this.Model.CurrentRequest.HasValue 
                            && ((this.Model.CurrentRequest.Value.SIIFIntegration.HasValue 
                            && (object.ReferenceEquals(this.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves, null) == false)) 
                            && this.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves.IsEnabled)))
                {
                    this.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves.NodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReserves)
                    {
                        Name = "cbxBudgetOriginIRValue",
                    };
                }
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureEdit.UpdateBudgetOriginIRValueTotal"}, this._cbxBudgetOriginIRValue);
                this.AddViewElementInstance("BudgetOriginIRValue", this._cbxBudgetOriginIRValue);
            }
        }
    }
}
