#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// ChangeRequestSettingsForAmendmentSupport partial controller
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		#region Variables

		// Child elements

		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trDeadlineToSubmitObjectionsToTheAccreditationReportRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell3;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trQualifyingRequirmentsReportPublishingDateRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trQualifyingRequirmentsReportPublishingDateRowTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblQualifyingRequirmentsReportPublishingDateLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trQualifyingRequirmentsReportPublishingDateRowTdCell2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbQualifyingRequirmentsReportPublishingDateBox;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trQualifyingRequirmentsReportPublishingDateRowTdCell3;
		
		#endregion

		#region Constructors

		#endregion

		#region Methods
		
		#region Element Initialization
		/// <summary>
		/// Initializes the DeadlineToSubmitObjectionsToTheAccreditationReportBox element
		/// </summary>
		public virtual void InitializeDeadlineToSubmitObjectionsToTheAccreditationReportBoxElement()
		{
		  if (_dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox == null)
		  {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            _dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox")
            {
                Controller = this,
                Id = "dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox",
				Name = "dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox",
				ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated) Model.CurrentAmendment.Value).DeadlineToSubmitObjectionsToTheAccreditationReport,
				ParentElement = _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell2,
				HelpText = emptyString, 
				Title = emptyString,
                Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated) Model.CurrentAmendment.Value).DeadlineToSubmitObjectionsToTheAccreditationReport,TimeZoneCode = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated) Model.CurrentAmendment.Value).TimeZoneCode,
                DefaultTime = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("18:00")
            };
            _dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox.AssociatedLabel = _lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel;
            _dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(_dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox, "Model_CurrentAmendment_DeadlineToSubmitObjectionsToTheAccreditationReport"));
            if (Model.CurrentAmendment.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated) Model.CurrentAmendment.Value).DeadlineToSubmitObjectionsToTheAccreditationReport != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated) Model.CurrentAmendment.Value).DeadlineToSubmitObjectionsToTheAccreditationReport.IsEnabled)
			  {
                var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated) Model.CurrentAmendment.Value).DeadlineToSubmitObjectionsToTheAccreditationReport);
				identifier.Name = "dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox_txt";
				identifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Deadline To Submit Objections To The Accreditation Report");
				identifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel");
					((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated) Model.CurrentAmendment.Value).DeadlineToSubmitObjectionsToTheAccreditationReport.NodeId = identifier;
			  }
           this.AddViewElementInstance("DeadlineToSubmitObjectionsToTheAccreditationReportBox", _dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox);
        }
		  
		}
		/// <summary>
		/// Initializes the C3 element
		/// </summary>
		public virtual void InitializeDeadlineToSubmitObjectionsToTheAccreditationReportRowCell3Element()
		{
		  if (_trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell3 == null)
		  {
		  		_trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
					Controller = this,
				Id = "trDeadlineToSubmitObjectionsToTheAccreditationReportRow_tdCell3",CssClass = "Validation",
				ParentElement = _trDeadlineToSubmitObjectionsToTheAccreditationReportRow
		};
         this.AddViewElementInstance("DeadlineToSubmitObjectionsToTheAccreditationReportRowCell3",_trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell3);
        }
		  
		}
		/// <summary>
		/// Initializes the QualifyingRequirmentsReportPublishingDateRow element
		/// </summary>
		public virtual void InitializeQualifyingRequirmentsReportPublishingDateRowElement()
		{
		  if (_trQualifyingRequirmentsReportPublishingDateRow == null)
		  {
			  _trQualifyingRequirmentsReportPublishingDateRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
													Controller = this,
													Id = "trQualifyingRequirmentsReportPublishingDateRow",
													IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated) Model.CurrentAmendment.Value).QualifyingRequirmentsReportPublishingDate.IsVisible && ((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated) Model.CurrentAmendment.Value).AllowAuction.HasValue && object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated) Model.CurrentAmendment.Value).AllowAuction.Value.Value, true)) || (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated) Model.CurrentAmendment.Value).AllowAuctionInfo.HasValue && object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated) Model.CurrentAmendment.Value).AllowAuctionInfo.Value.Value, true))))), 
				ParentElement = _tblTableNegotiationAndAuctions
		};
		      _trQualifyingRequirmentsReportPublishingDateRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
             this.InitializeQualifyingRequirmentsReportPublishingDateRowCell1Element();
             _trQualifyingRequirmentsReportPublishingDateRow.Cells.Add(_trQualifyingRequirmentsReportPublishingDateRowTdCell1);  this.InitializeQualifyingRequirmentsReportPublishingDateRowCell2Element();
             _trQualifyingRequirmentsReportPublishingDateRow.Cells.Add(_trQualifyingRequirmentsReportPublishingDateRowTdCell2);  this.InitializeQualifyingRequirmentsReportPublishingDateRowCell3Element();
             _trQualifyingRequirmentsReportPublishingDateRow.Cells.Add(_trQualifyingRequirmentsReportPublishingDateRowTdCell3);          this.AddViewElementInstance("QualifyingRequirmentsReportPublishingDateRow", _trQualifyingRequirmentsReportPublishingDateRow);
        }
		  
		}
		/// <summary>
		/// Initializes the R1_C1 element
		/// </summary>
		public virtual void InitializeQualifyingRequirmentsReportPublishingDateRowCell1Element()
		{
		  if (_trQualifyingRequirmentsReportPublishingDateRowTdCell1 == null)
		  {
		  		_trQualifyingRequirmentsReportPublishingDateRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
					Controller = this,
				Id = "trQualifyingRequirmentsReportPublishingDateRow_tdCell1",CssClass = "Label",
				ParentElement = _trQualifyingRequirmentsReportPublishingDateRow
		};
        _trQualifyingRequirmentsReportPublishingDateRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
             this.InitializeQualifyingRequirmentsReportPublishingDateLabelElement();
             _trQualifyingRequirmentsReportPublishingDateRowTdCell1.ChildElements.Add(_lblQualifyingRequirmentsReportPublishingDateLabel);
          this.AddViewElementInstance("QualifyingRequirmentsReportPublishingDateRowCell1",_trQualifyingRequirmentsReportPublishingDateRowTdCell1);
        }
		  
		}
		/// <summary>
		/// Initializes the QualifyingRequirmentsReportPublishingDateLabel element
		/// </summary>
		public virtual void InitializeQualifyingRequirmentsReportPublishingDateLabelElement()
		{
		  if (_lblQualifyingRequirmentsReportPublishingDateLabel == null)
		  {
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Qualifying Requirements Report Publishing Date");
              _lblQualifyingRequirmentsReportPublishingDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblQualifyingRequirmentsReportPublishingDateLabel") {
				Controller = this,
				Id = "lblQualifyingRequirmentsReportPublishingDateLabel",
				ParentElement = _trQualifyingRequirmentsReportPublishingDateRowTdCell1,
				HelpText = helpText, 
				Title = helpText,
				 Text = helpText,
				AssociatedElementId = "dtmbQualifyingRequirmentsReportPublishingDateBox"
             };
			if (_lblQualifyingRequirmentsReportPublishingDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var valueList = new System.Collections.Generic.List<object>();
				var valueString = _lblQualifyingRequirmentsReportPublishingDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach( var value in valueString.Values)
				{
					 valueList.Add( new { clientValue =  (string.Empty), originalValue = (value.HasValue) ? value.Value : string.Empty});
				}
                _lblQualifyingRequirmentsReportPublishingDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueList);
			}
        this.AddViewElementInstance("QualifyingRequirmentsReportPublishingDateLabel",_lblQualifyingRequirmentsReportPublishingDateLabel);
        }
		  
		}
		/// <summary>
		/// Initializes the R1_C2 element
		/// </summary>
		public virtual void InitializeQualifyingRequirmentsReportPublishingDateRowCell2Element()
		{
		  if (_trQualifyingRequirmentsReportPublishingDateRowTdCell2 == null)
		  {
		  		_trQualifyingRequirmentsReportPublishingDateRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
					Controller = this,
				Id = "trQualifyingRequirmentsReportPublishingDateRow_tdCell2",CssClass = "Field",
				ParentElement = _trQualifyingRequirmentsReportPublishingDateRow
		};
        _trQualifyingRequirmentsReportPublishingDateRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
             this.InitializeQualifyingRequirmentsReportPublishingDateBoxElement();
             _trQualifyingRequirmentsReportPublishingDateRowTdCell2.ChildElements.Add(_dtmbQualifyingRequirmentsReportPublishingDateBox);
          this.AddViewElementInstance("QualifyingRequirmentsReportPublishingDateRowCell2",_trQualifyingRequirmentsReportPublishingDateRowTdCell2);
        }
		  
		}
		#endregion
		#region Generated Overridables

		#endregion
		#endregion
	}
}
#pragma warning restore 1591
