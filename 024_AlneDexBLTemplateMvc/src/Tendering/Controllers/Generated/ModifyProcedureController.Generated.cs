/*
 * Lazily builds part of an amendment form's view: a numeric duration box and a duration-type
 * dropdown that share one cell, a third validation cell of the duration row, and the
 * contract-end-date row with its label cell. Each Initialize method runs only while its backing
 * field is null, creates the element, points it at a node under Model.CurrentAmendment, and
 * registers it through AddViewElementInstance under a fixed key. Row and cell methods call their
 * children's initializers first and then add the resulting fields to Cells or ChildElements.
 * ParentElement captures whatever the parent field holds at that moment, so parents are expected
 * to be initialized before their children. Validation identifiers are attached to a model node
 * only when that node is enabled.
 */
using System;
using System.Web;
using System.Net.Mail;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Dynamic;
using System.Web.SessionState;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Transactions;
using System.Drawing.Drawing2D;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.OutputMedia;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.SecurityProviders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.SecurityProviders.ProcedureCreation;
using AlneDex.Mvc.Marketplace.MVC;
using AlneDex.Mvc.Marketplace.MVC.Entities.Generated;
using AlneDex.Mvc.Marketplace.MVC.GlobalComponents.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.EntityComponents.Root.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.GlobalComponents.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements.SecurityProviders.ProcedureCreation;
using AlneDex.Services.Marketplace;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.ReferenceObjects.OutputMedia;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.GlobalComponents.Generated;
using AlneDex.MVC.CommonBusiness;
using AlneDex.MVC.CommonBusiness.Controllers.Generated;
using AlneDex.MVC.CommonBusiness.Entities.Generated;
using AlneDex.MVC.CommonBusiness.GlobalComponents.Generated;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Mvc.Marketplace;
using AlneDex.Archive.Client;
using Newtonsoft.Json;
using System.Web.Mvc;
using Fenlalio.BI.MvcLib;
using Fenlalio.ReferenceData.Mvc;
using System.Runtime.Serialization.Json;
using AlneDex.Archive.Azure.Storage;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers.Generated;
using AlneDex.Mvc.Community.OfflineClientParticipant.Validations.Generated;
using AlneDex.Mvc.Community.OfflineClientParticipant.WSDataSource;
using AlneDex.Mvc.Community.ViewElements;
using AlneDex.Services.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.MVC.PredefinedProceduresData.Questions;
using AlneDex.BusinessItemLibrary.MVC.PredefinedProceduresSettings;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.DataSources;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.EntityComponents;





namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeObjectClassificationForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		
		/// <summary>
		/// Sets up the numeric box for the amendment's expected contract duration, wiring its
		/// label, number mask, bounds and validation identity from the Duration node.
		/// </summary>
		public virtual void InitializeDurationGenElement()
		{
			
			// The null check makes repeated calls harmless: a second call keeps the existing box
			// and does not register it twice.
			if (_nbxDurationGen==null) 
			{
				// One empty wrapper serves as both HelpText and Title, so the box starts with no
				// help or tooltip text.
				var defaultHelpIdentifier = new StringValueWrapper("");
				// ValueNode is a lambda and reads Model.CurrentAmendment on each call, while the
				// Value assignment below copies the node once at construction time.
				_nbxDurationGen = new MvcViewNumericBox("BusinessLine.Tendering.ChangeObjectClassificationForAmendment.nbxDurationGen"){Controller=this,Id="nbxDurationGen",Name="nbxDurationGen",ValueNode=()=>Model.CurrentAmendment.Value.Duration,ParentElement=_trRowDurationTdCell2,HelpText=defaultHelpIdentifier,Title=defaultHelpIdentifier};
				// The label field is read here and not initialized, so the label is linked only if
				// its initializer has already run.
				_nbxDurationGen.AssociatedLabel=_lblExpectedDurationOfContractGen;
				// Decimal masking lets the box accept fractional durations such as 1.5 and not
				// just whole numbers.
				_nbxDurationGen.MaskType=NumberDataMask.Decimal;
				_nbxDurationGen.Value=Model.CurrentAmendment.Value.Duration;
				// Bounds are copied only when the node defines them; with no MinValue the box
				// keeps its own default lower limit, and the same rule applies to MaxValue below.
				if (Model.CurrentAmendment.Value.Duration!=null&&Model.CurrentAmendment.Value.Duration.MinValue!=null&&Model.CurrentAmendment.Value.Duration.MinValue.HasValue) {_nbxDurationGen.MinValue=Model.CurrentAmendment.Value.Duration.MinValue;}
				if (Model.CurrentAmendment.Value.Duration!=null&&Model.CurrentAmendment.Value.Duration.MaxValue!=null&&Model.CurrentAmendment.Value.Duration.MaxValue.HasValue) {_nbxDurationGen.MaxValue=Model.CurrentAmendment.Value.Duration.MaxValue;}
				// Only an enabled Duration node gets an identifier, so a disabled duration yields
				// no named validation target for this box.
				if (Model.CurrentAmendment.HasValue&&Model.CurrentAmendment.Value.Duration!=null&&Model.CurrentAmendment.Value.Duration.IsEnabled)
				{
					var validationIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.Duration);
					validationIdentifier.Name="nbxDurationGen";
					// Label and SentenceCode give validation messages the readable field name and
					// the same translation key as the visible label.
					validationIdentifier.Label=new StringValueWrapper("Expected Duration of Contract");
					validationIdentifier.SentenceCode=new StringValueWrapper("BusinessLine.Tendering.ChangeObjectClassificationForAmendment.lblExpectedDurationOfContractGen");
					// Storing the identifier on the model node lets validation results on Duration
					// be traced back to the element named nbxDurationGen.
					Model.CurrentAmendment.Value.Duration.NodeId=validationIdentifier;
				}
				// The key "DurationGen" is how other code looks up this element among the
				// registered instances.
				AddViewElementInstance("DurationGen",_nbxDurationGen);
			}
		}
		
		/// <summary>
		/// Sets up the dropdown for the duration unit, which shares the same parent cell as the
		/// numeric box.
		/// </summary>
		public virtual void InitializeDurationTypeP2GenElement()
		{
			
			if (_selDurationTypeP2Gen==null) 
			{
				var defaultHelpIdentifier = new StringValueWrapper("");
				// Each option's key is the DurationTypes prefix plus the enum name, its text is
				// the name, and its submitted value is the enum's integer; an item whose
				// underlying value is 2 gives value "2", and it is selected when the current
				// DurationType equals it.
				_selDurationTypeP2Gen = new MVCViewSelect("BusinessLine.Tendering.ChangeObjectClassificationForAmendment.selDurationTypeP2Gen"){Controller=this,Id="selDurationTypeP2Gen",Name="selDurationTypeP2Gen",ValueNode=()=>Model.CurrentAmendment.Value.DurationType,ParentElement=_trRowDurationTdCell2,HelpText=defaultHelpIdentifier,Title=defaultHelpIdentifier,LoadMSDropdownScript=false,DropDownOrientation=MVCViewEnumDropDownOrientation.None,ItemCreator=new MVCViewOptionPrimitiveValueNodeCollectionCreator<DurationTypeLovValueNode, System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.DurationTypeLovDataContract> >( Model.DurationTypes, itemDurationType => new MVCViewOption("Marketplace.Tendering.DurationTypeLov." + itemDurationType.Value.ToString()){Text=new StringValueWrapper((itemDurationType.Value.ToString())),Value=new StringValueWrapper((((int)(itemDurationType.Value.Value)).ToString())),Selected = Model.CurrentAmendment.Value.DurationType.HasValue && Model.CurrentAmendment.Value.DurationType.Value.Equals(itemDurationType.Value)})};
				// Records the screen-code prefix used by the option keys above; AddIfNew avoids a
				// duplicate entry on repeated builds.
				IncludedScreenCodes.AddIfNew("Marketplace.Tendering.DurationTypeLov");
				// The inline 40% width and 5px left margin let the dropdown sit beside the numeric
				// box inside the shared cell.
				_selDurationTypeP2Gen.AddAttributes[new StringValueWrapper("style")]=new StringValueWrapper("width:40%;margin-left:5px");
				// As with the duration box, a disabled DurationType node gets no validation
				// identifier.
				if (Model.CurrentAmendment.HasValue&&Model.CurrentAmendment.Value.DurationType!=null&&Model.CurrentAmendment.Value.DurationType.IsEnabled)
				{
					var validationIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.DurationType);
					validationIdentifier.Name="selDurationTypeP2Gen";
					// Unlike the duration box, no Label or SentenceCode is set, so only the
					// element name identifies this node.
					Model.CurrentAmendment.Value.DurationType.NodeId=validationIdentifier;
				}
				AddViewElementInstance("DurationTypeP2Gen",_selDurationTypeP2Gen);
			}
		}
		
		/// <summary>
		/// Creates the third cell of the duration row, used for validation output.
		/// </summary>
		public virtual void InitializeRowDurationCell3Element()
		{
			
			if (_trRowDurationTdCell3==null) 
			{
				// The cell has CssClass "Validation" and no child elements are created for it
				// here.
				_trRowDurationTdCell3 = new MVCViewTableCell(null){Controller=this,Id="trRowDuration_tdCell3",CssClass="Validation",ParentElement=_trRowDuration};
				AddViewElementInstance("RowDurationCell3",_trRowDurationTdCell3);
			}
		}
		
		/// <summary>
		/// Builds the contract-end-date row and fills its three cells in order: label, input,
		/// validation.
		/// </summary>
		public virtual void InitializeObjectClassificationAmendmentObjectClassificationTableContractEndDateRowElement()
		{
			
			if (_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRow==null) 
			{
				// IsVisible is a delegate, so the row's visibility is re-read from
				// ContractEndDate.IsVisible at each evaluation and follows later model changes.
				_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRow = new MVCViewTableRow(null){Controller=this,Id="fdsObjectClassificationAmendment_tblObjectClassificationTable_trContractEndDateRow",IsVisible=new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.ContractEndDate.IsVisible),ParentElement=_fdsObjectClassificationAmendmentTblObjectClassificationTable};
				// A fresh collection is needed before the Add calls below, which append to Cells.
				_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRow.Cells=new MVCViewTableCellCollection();
				// Each child initializer runs before its Add so the added field is already set;
				// reversing the order would add null.
				InitializeObjectClassificationAmendmentObjectClassificationTableContractEndDateRowContractEndLabelCell1Element();
				_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRow.Cells.Add(_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1);
				InitializeObjectClassificationAmendmentObjectClassificationTableContractEndDateRowContractEndCell2Element();
				_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRow.Cells.Add(_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndCell2);
				// The validation cell is added last, making it the row's third cell after the
				// label and input cells.
				InitializeObjectClassificationAmendmentObjectClassificationTableContractEndDateRowValidationElement();
				_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRow.Cells.Add(_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdValidation);
				// Registered after its cells are attached, so the stored instance already holds
				// all three.
				AddViewElementInstance("ObjectClassificationAmendmentObjectClassificationTableContractEndDateRow",_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRow);
			}
		}
		
		/// <summary>
		/// Creates the label cell of the contract-end-date row and places the end-date label in it.
		/// </summary>
		public virtual void InitializeObjectClassificationAmendmentObjectClassificationTableContractEndDateRowContractEndLabelCell1Element()
		{
			
			if (_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1==null) 
			{
				// The parent is the row field, which the row initializer has already assigned
				// before calling this method.
				_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1 = new MVCViewTableCell(null){Controller=this,Id="fdsObjectClassificationAmendment_tblObjectClassificationTable_trContractEndDateRow_tdContractEndLabelCell1",CssClass="Label",ParentElement=_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRow};
				// ChildElements must exist before the label is added to it below.
				_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				// Ensures _lblContractEndDateLabelGen is set before it is added, so the cell gets
				// the label.
				InitializeContractEndDateLabelGenElement();
				_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1.ChildElements.Add(_lblContractEndDateLabelGen);
				// Registered under the key that ends in ContractEndLabelCell1, after the label has
				// been added to the cell.
				AddViewElementInstance("ObjectClassificationAmendmentObjectClassificationTableContractEndDateRowContractEndLabelCell1",_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1);
			}
		}
	}
}
