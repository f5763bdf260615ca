/*
 * Lazily builds a "Participants" summary widget for the award edit view, nests it under the
 * party-and-items-qualification fieldset and registers it with the controller. A null check on the
 * widget's backing field means the widget is built only the first time the method is called. The
 * widget gets empty header and body collections. The participants-table and list-grid initializers
 * then run, and their fields are added to the header and body. ParentElement takes whatever value
 * _fdsPartyAndItemsQualification holds when the widget is built, so a fieldset set up later is not
 * picked up.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization.Json;
using System.Dynamic;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Filters;
using System.Web.Mvc.Async;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataSource;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Cells;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Searching;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Services.Contracts.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc; 
using AlneDex.BLTemplate.Services.Contracts.Tendering; 
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements; 


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// AwardEditControllerGenerated automatically generated
    /// !Important, this is a generated class and should not be edited by hand!
    /// Use partial cs file with AwardEditController name if manual changes are required
	/// </summary>
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<Models.AwardEditModel>
	{
		/// <summary>
		/// Later calls return at once because the backing field is already set, so repeated calls
		/// neither rebuild the widget nor register it twice.
		/// </summary>
		public virtual void InitializePartyAndItemsQualificationPartyAndItemsQualificationParticipantsSummWidgetElement() 
		{
			// The cast to object makes this a plain reference test that skips any overloaded
			// equality operator on the widget type.
			if ((object) _fdsPartyAndItemsQualificationSumPartyAndItemsQualificationParticipantsSummWidget == null)                                                                                     
			{
				// One wrapper instance serves as both HelpText and Title, so the two always carry
				// the same text; WidgetTitle below gets its own wrapper.
				var bs = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Participants");                                                                                                                                                              
                // The constructor takes a dotted, qualified name, while Id holds only the short
                // element identifier used inside the view.
                _fdsPartyAndItemsQualificationSumPartyAndItemsQualificationParticipantsSummWidget = new MVCViewSummaryWidget("BusinessLine.Tendering.AwardEdit.fdsPartyAndItemsQualification_sumPartyAndItemsQualificationParticipantsSummWidget") 
                {
                    Controller = this,
                    Id = "fdsPartyAndItemsQualification_sumPartyAndItemsQualificationParticipantsSummWidget",
                    ParentElement = _fdsPartyAndItemsQualification,
                    HelpText =  bs,
                    Title = bs
				};

				// Both collections must be created before the Add calls further down, which would
				// otherwise fail on a null collection.
				_fdsPartyAndItemsQualificationSumPartyAndItemsQualificationParticipantsSummWidget.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
                
				_fdsPartyAndItemsQualificationSumPartyAndItemsQualificationParticipantsSummWidget.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
				_fdsPartyAndItemsQualificationSumPartyAndItemsQualificationParticipantsSummWidget.WidgetTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Participants");
				_fdsPartyAndItemsQualificationSumPartyAndItemsQualificationParticipantsSummWidget.UseElevator = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
				_fdsPartyAndItemsQualificationSumPartyAndItemsQualificationParticipantsSummWidget.ShowTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
				// The default of an enum is its zero value, so this picks whichever
				// SummaryWidgetOpenContentPosition member is numbered zero.
				_fdsPartyAndItemsQualificationSumPartyAndItemsQualificationParticipantsSummWidget.OpenContentPosition = default(SummaryWidgetOpenContentPosition);
                

				// Each child initializer runs just before its field is read, so the table and grid
				// exist when added; the casts fit them to the collection's MVCViewElement type.
				InitializePartyAndItemsQualificationParticipantsElement();
				_fdsPartyAndItemsQualificationSumPartyAndItemsQualificationParticipantsSummWidget.HeaderChildElements.Add((MVCViewElement)_tblPartyAndItemsQualificationParticipants);				
                InitializePartyAndItemsQualificationListElement();
				_fdsPartyAndItemsQualificationSumPartyAndItemsQualificationParticipantsSummWidget.ChildElements.Add((MVCViewElement)_grdPartyAndItemsQualificationList);				
                // The widget is registered under a name that differs from its Id, so lookups
                // through this registry must use this name.
                AddViewElementInstance("PartyAndItemsQualificationPartyAndItemsQualificationParticipantsSummWidget", _fdsPartyAndItemsQualificationSumPartyAndItemsQualificationParticipantsSummWidget);
            } 
        }
    }
}
