/*
 * Holds the state of an abstract MVC instance model as a set of tree-model value nodes, plus two
 * perspective selectors backed by nullable enum fields. Each node property in the Roots region is
 * a virtual pass-through over a backing field with a protected setter. Code outside the class
 * hierarchy can read a node reference, but only this class or a subclass can swap the node itself.
 * The two perspective getters turn an unset field into the enum's Default member, so readers
 * always get a defined value. No accessor here validates, creates or links nodes. Any consistency
 * between related nodes, such as a selected identifier and the list it was picked from, rests with
 * the code that assigns them.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
		public abstract partial class AwardEditModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
		{
			#region AwardEditAddNoteAndNonComplianceToQualificationItemPerspectiveEnum

			/// <summary>
			/// Exposes the first perspective selector as a plain enum even though its backing field
			/// is nullable. Its getter and setter are public and non-virtual, unlike the node
			/// properties below, so a subclass cannot intercept reads or writes of it.
			/// </summary>
			public AwardEditAddNoteAndNonComplianceToQualificationItemPerspectiveEnum CurrentPerspective_AddNoteAndNonComplianceToQualificationItem
			{
				get
				{
					// An unset field means no perspective was ever assigned on this instance, and
					// the check maps that case to Default so callers never see a null. For
					// example, a fresh instance reads Default, and after assigning any other
					// member it reads that member.
					if (!this._enumCurrentPerspective_AddNoteAndNonComplianceToQualificationItem.HasValue)
					{
						return AwardEditAddNoteAndNonComplianceToQualificationItemPerspectiveEnum.Default;
					}
     
					// This line is reached only after HasValue was just tested true, so reading
					// Value cannot throw here.
					return this._enumCurrentPerspective_AddNoteAndNonComplianceToQualificationItem.Value;
				}
				set
				{ 
					// The non-nullable value is lifted into the nullable field, so once it is set
					// the field cannot go back to unset through this property. Assigning Default
					// afterwards reads the same as never assigning, but the field then holds a
					// value.
					this._enumCurrentPerspective_AddNoteAndNonComplianceToQualificationItem = value;
				}
			}
     
			#endregion    
			#region AwardEditAwardObjectionReplyPerspectiveEnum

			/// <summary>
			/// Follows the same pattern as the first perspective but keeps its own nullable field,
			/// so the two perspectives change independently of each other.
			/// </summary>
			public AwardEditAwardObjectionReplyPerspectiveEnum CurrentPerspective_AwardObjectionReply
			{
				get
				{
					// An unset field again maps to Default. The two getters read separate fields,
					// so setting one never changes what the other returns.
					if (!this._enumCurrentPerspective_AwardObjectionReply.HasValue)
					{
						return AwardEditAwardObjectionReplyPerspectiveEnum.Default;
					}
     
					return this._enumCurrentPerspective_AwardObjectionReply.Value;
				}
				set
				{ 
					// After this assignment the field stays set for the rest of the instance's
					// life, as far as this setter is concerned.
					this._enumCurrentPerspective_AwardObjectionReply = value;
				}
			}
     
			#endregion    
    	
			#region  Roots
			/// <summary>
			/// Every property in this region returns its backing field directly, with no lazy
			/// creation or null check, so a read before any assignment yields whatever the field
			/// already holds. The setter is protected, so only this class or a subclass can replace
			/// the node. The property is virtual, so a subclass can override it to supply a
			/// different node.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ItemsToAwardExists 
			{
				get
				{
					return this._itemsToAwardExists;	
				}
				// Replacing the node swaps the whole object. Any reference a caller obtained
				// earlier keeps pointing at the old node and will not see the new one.
				protected set 
				{
					this._itemsToAwardExists = value;	
				}
			}
			
			/// <summary>
			/// Like every Boolean flag node here, this one is independent: setting it never changes
			/// another flag through these accessors.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AvoidRankingValidation4PreliminaryReport 
			{
				get
				{
					return this._avoidRankingValidation4PreliminaryReport;	
				}
				protected set 
				{
					this._avoidRankingValidation4PreliminaryReport = value;	
				}
			}
			
			/// <summary>
			/// Holds a StepMetaDataModelValueNode from the ProcedureProfile models namespace,
			/// unlike the Tendering model nodes that make up most of this region.
			/// </summary>
			public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode CurrentStep 
			{
				get
				{
					return this._currentStep;	
				}
				protected set 
				{
					this._currentStep = value;	
				}
			}
			
			/// <summary>
			/// A string node that is stored exactly as given; nothing here checks its format or
			/// whether it is empty.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocUniqueIdentifier 
			{
				get
				{
					return this._docUniqueIdentifier;	
				}
				protected set 
				{
					this._docUniqueIdentifier = value;	
				}
			}
			
			/// <summary>
			/// AwardCreationFinished and AwardConfirmFinished, below, are separate Boolean nodes.
			/// The accessors enforce no order between them, so confirm can read true while creation
			/// reads false.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AwardCreationFinished 
			{
				get
				{
					return this._awardCreationFinished;	
				}
				protected set 
				{
					this._awardCreationFinished = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AwardConfirmFinished 
			{
				get
				{
					return this._awardConfirmFinished;	
				}
				protected set 
				{
					this._awardConfirmFinished = value;	
				}
			}
			
			/// <summary>
			/// A stand-alone flag. Nothing here compares any date to decide its value; whatever
			/// node is assigned is returned unchanged.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DueDateForReceivingObjectionsReached 
			{
				get
				{
					return this._dueDateForReceivingObjectionsReached;	
				}
				protected set 
				{
					this._dueDateForReceivingObjectionsReached = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AllowDefaultTypeOverride 
			{
				get
				{
					return this._allowDefaultTypeOverride;	
				}
				protected set 
				{
					this._allowDefaultTypeOverride = value;	
				}
			}
			
			/// <summary>
			/// CheckAwardReportsSequence, CheckReports and CheckRepliesClassificationSection are
			/// three distinct flag nodes, and no accessor here derives one from another.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CheckAwardReportsSequence 
			{
				get
				{
					return this._checkAwardReportsSequence;	
				}
				protected set 
				{
					this._checkAwardReportsSequence = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CheckReports 
			{
				get
				{
					return this._checkReports;	
				}
				protected set 
				{
					this._checkReports = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CheckRepliesClassificationSection 
			{
				get
				{
					return this._checkRepliesClassificationSection;	
				}
				protected set 
				{
					this._checkRepliesClassificationSection = value;	
				}
			}
			
			/// <summary>
			/// AllowOneContractPerLotOnly and AllowMultipleAwardInstances, below, are separate
			/// nodes. Nothing here stops both from being true at the same time.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AllowOneContractPerLotOnly 
			{
				get
				{
					return this._allowOneContractPerLotOnly;	
				}
				protected set 
				{
					this._allowOneContractPerLotOnly = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AllowMultipleAwardInstances 
			{
				get
				{
					return this._allowMultipleAwardInstances;	
				}
				protected set 
				{
					this._allowMultipleAwardInstances = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayPreliminaryReportRegion 
			{
				get
				{
					return this._displayPreliminaryReportRegion;	
				}
				protected set 
				{
					this._displayPreliminaryReportRegion = value;	
				}
			}
			
			/// <summary>
			/// DisplayFinalReportRegion and DisplayPreliminaryReportRegion are independent flags,
			/// so both, either or neither may be set.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayFinalReportRegion 
			{
				get
				{
					return this._displayFinalReportRegion;	
				}
				protected set 
				{
					this._displayFinalReportRegion = value;	
				}
			}
			
			/// <summary>
			/// Holds a single AwardModelValueNode. It is not linked to CurrentRequest or
			/// CurrentLots by these accessors, so the code that fills them must keep them about the
			/// same record.
			/// </summary>
			public virtual AlneDex.Mvc.Marketplace.Tendering.Models.AwardModelValueNode CurrentAward 
			{
				get
				{
					return this._currentAward;	
				}
				protected set 
				{
					this._currentAward = value;	
				}
			}
			
			public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode CurrentRequest 
			{
				get
				{
					return this._currentRequest;	
				}
				protected set 
				{
					this._currentRequest = value;	
				}
			}
			
			/// <summary>
			/// CurrentLots has exactly the same type as AvailableRequestLots. The compiler will not
			/// catch an assignment meant for one landing on the other.
			/// </summary>
			public virtual AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode CurrentLots 
			{
				get
				{
					return this._currentLots;	
				}
				protected set 
				{
					this._currentLots = value;	
				}
			}
			
			public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode CurrentBuyerDossier 
			{
				get
				{
					return this._currentBuyerDossier;	
				}
				protected set 
				{
					this._currentBuyerDossier = value;	
				}
			}
			
			public virtual AlneDex.Mvc.Marketplace.Tendering.Models.OpeningDetailModelValueNodeCollectionValueNode CurrentOpeningDetails 
			{
				get
				{
					return this._currentOpeningDetails;	
				}
				protected set 
				{
					this._currentOpeningDetails = value;	
				}
			}
			
			public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeAnalysisModelValueNode CurrentAnalysis 
			{
				get
				{
					return this._currentAnalysis;	
				}
				protected set 
				{
					this._currentAnalysis = value;	
				}
			}
			
			/// <summary>
			/// An Int64ValueNodeCollection, so it holds 64-bit integer nodes rather than model
			/// nodes.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection CurrentBasketItems 
			{
				get
				{
					return this._currentBasketItems;	
				}
				protected set 
				{
					this._currentBasketItems = value;	
				}
			}
			
			public virtual AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode AvailableRequestLots 
			{
				get
				{
					return this._availableRequestLots;	
				}
				protected set 
				{
					this._availableRequestLots = value;	
				}
			}
			
			/// <summary>
			/// AwardLotIdentifiers is a StringValueNodeCollection and is not computed from
			/// CurrentLots here. The two can disagree unless the assigning code keeps them aligned.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection AwardLotIdentifiers 
			{
				get
				{
					return this._awardLotIdentifiers;	
				}
				protected set 
				{
					this._awardLotIdentifiers = value;	
				}
			}
			
			/// <summary>
			/// CurrentAwardedSuppliers and CanceledAwardedSuppliers share one collection type.
			/// Nothing here prevents the same entry from appearing in both.
			/// </summary>
			public virtual AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNodeCollectionValueNode CurrentAwardedSuppliers 
			{
				get
				{
					return this._currentAwardedSuppliers;	
				}
				protected set 
				{
					this._currentAwardedSuppliers = value;	
				}
			}
			
			public virtual AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNodeCollectionValueNode CanceledAwardedSuppliers 
			{
				get
				{
					return this._canceledAwardedSuppliers;	
				}
				protected set 
				{
					this._canceledAwardedSuppliers = value;	
				}
			}
			
			public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode BuyerCatalogDetails 
			{
				get
				{
					return this._buyerCatalogDetails;	
				}
				protected set 
				{
					this._buyerCatalogDetails = value;	
				}
			}
			
			/// <summary>
			/// SelectedLotIdentifier is a single string node that sits beside the
			/// SelectedLotIdentifiers collection. No accessor keeps the single value inside the
			/// collection or in step with it.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedLotIdentifier 
			{
				get
				{
					return this._selectedLotIdentifier;	
				}
				protected set 
				{
					this._selectedLotIdentifier = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection SelectedLotIdentifiers 
			{
				get
				{
					return this._selectedLotIdentifiers;	
				}
				protected set 
				{
					this._selectedLotIdentifiers = value;	
				}
			}
			
			/// <summary>
			/// Not checked against AvailableReplies or FilteredReplies, so it may name a reply that
			/// neither collection contains.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedReplyUniqueIdentifier 
			{
				get
				{
					return this._selectedReplyUniqueIdentifier;	
				}
				protected set 
				{
					this._selectedReplyUniqueIdentifier = value;	
				}
			}
			
			/// <summary>
			/// AvailableReplies and FilteredReplies share the KeyValuePairModel collection type.
			/// FilteredReplies is not computed from AvailableReplies here; each is whatever node
			/// was last assigned.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode AvailableReplies 
			{
				get
				{
					return this._availableReplies;	
				}
				protected set 
				{
					this._availableReplies = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode FilteredReplies 
			{
				get
				{
					return this._filteredReplies;	
				}
				protected set 
				{
					this._filteredReplies = value;	
				}
			}
			
			/// <summary>
			/// The parties collection uses a query result set node type from the Tendering models
			/// namespace.
			/// </summary>
			public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode AvailablePartiesForQualification 
			{
				get
				{
					return this._availablePartiesForQualification;	
				}
				protected set 
				{
					this._availablePartiesForQualification = value;	
				}
			}
			
			/// <summary>
			/// A collection from the TenderingSupport models namespace.
			/// CurrentSupplierItemsBySupplier holds the single-node type of the same model.
			/// </summary>
			public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemLineByOwnerModelValueNodeCollectionValueNode AvailableSupplierItemsBySupplier 
			{
				get
				{
					return this._availableSupplierItemsBySupplier;	
				}
				protected set 
				{
					this._availableSupplierItemsBySupplier = value;	
				}
			}
			
			/// <summary>
			/// A collection of ComparativeAnalysisItem nodes. It is kept separately from
			/// CurrentAnalysis and is not derived from it by these accessors.
			/// </summary>
			public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeAnalysisItemModelValueNodeCollectionValueNode SuppliersFullSelection 
			{
				get
				{
					return this._suppliersFullSelection;	
				}
				protected set 
				{
					this._suppliersFullSelection = value;	
				}
			}
			
			/// <summary>
			/// The string nodes from here to CategoryCode are plain text holders. None of them is
			/// validated, trimmed or cross-checked against the others.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LegalFrameworkName 
			{
				get
				{
					return this._legalFrameworkName;	
				}
				protected set 
				{
					this._legalFrameworkName = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TypeOfContractDescription 
			{
				get
				{
					return this._typeOfContractDescription;	
				}
				protected set 
				{
					this._typeOfContractDescription = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BusinessOperationName 
			{
				get
				{
					return this._businessOperationName;	
				}
				protected set 
				{
					this._businessOperationName = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategoryTypeName 
			{
				get
				{
					return this._categoryTypeName;	
				}
				protected set 
				{
					this._categoryTypeName = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategoryName 
			{
				get
				{
					return this._categoryName;	
				}
				protected set 
				{
					this._categoryName = value;	
				}
			}
			
			/// <summary>
			/// CategoryCode and CategoryRefDataCode, further down, are distinct string nodes, and
			/// nothing here copies one into the other.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategoryCode 
			{
				get
				{
					return this._categoryCode;	
				}
				protected set 
				{
					this._categoryCode = value;	
				}
			}
			
			/// <summary>
			/// CurrentPPI holds a ProcedureProfileInstance model node, while PPIId further down is
			/// a separate Int64ValueNode. These accessors do not keep the two in step.
			/// </summary>
			public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceModelValueNode CurrentPPI 
			{
				get
				{
					return this._currentPPI;	
				}
				protected set 
				{
					this._currentPPI = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EProcurementProfileName 
			{
				get
				{
					return this._eProcurementProfileName;	
				}
				protected set 
				{
					this._eProcurementProfileName = value;	
				}
			}
			
			/// <summary>
			/// The name and its label are two separate string nodes, so changing one leaves the
			/// other as it was.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EProcurementProfileNameLabel 
			{
				get
				{
					return this._eProcurementProfileNameLabel;	
				}
				protected set 
				{
					this._eProcurementProfileNameLabel = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BuyerDossierUniqueIdentifier 
			{
				get
				{
					return this._buyerDossierUniqueIdentifier;	
				}
				protected set 
				{
					this._buyerDossierUniqueIdentifier = value;	
				}
			}
			
			/// <summary>
			/// A PartyModelValueNode. ContactManagingAuthority, next, uses the Common
			/// ContactModelValueNode type, so the two are separate objects that can change
			/// independently.
			/// </summary>
			public virtual AlneDex.Mvc.Marketplace.Tendering.Models.PartyModelValueNode CurrentManagingAuthority 
			{
				get
				{
					return this._currentManagingAuthority;	
				}
				protected set 
				{
					this._currentManagingAuthority = value;	
				}
			}
			
			public virtual AlneDex.Mvc.Marketplace.Common.Models.ContactModelValueNode ContactManagingAuthority 
			{
				get
				{
					return this._contactManagingAuthority;	
				}
				protected set 
				{
					this._contactManagingAuthority = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CreatedFromComparativeAnalysis 
			{
				get
				{
					return this._createdFromComparativeAnalysis;	
				}
				protected set 
				{
					this._createdFromComparativeAnalysis = value;	
				}
			}
			
			/// <summary>
			/// A company reference collection from the References models namespace.
			/// </summary>
			public virtual AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNodeCollectionValueNode CurrentContractCompanies 
			{
				get
				{
					return this._currentContractCompanies;	
				}
				protected set 
				{
					this._currentContractCompanies = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SignatureType 
			{
				get
				{
					return this._signatureType;	
				}
				protected set 
				{
					this._signatureType = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SaveToCompanyDocs 
			{
				get
				{
					return this._saveToCompanyDocs;	
				}
				protected set 
				{
					this._saveToCompanyDocs = value;	
				}
			}
			
			/// <summary>
			/// CustomOwnerCodes and CustomOwnerTypes are each a single StringValueNode, not a
			/// collection. Any several values would have to share one string.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CustomOwnerCodes 
			{
				get
				{
					return this._customOwnerCodes;	
				}
				protected set 
				{
					this._customOwnerCodes = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CustomOwnerTypes 
			{
				get
				{
					return this._customOwnerTypes;	
				}
				protected set 
				{
					this._customOwnerTypes = value;	
				}
			}
			
			/// <summary>
			/// The preliminary-report callback is spread over five nodes: area, controller and
			/// action names, a call-in-parent flag, and a parent model key. Nothing here checks
			/// that they are filled together.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PreliminaryReportCallbackAreaName 
			{
				get
				{
					return this._preliminaryReportCallbackAreaName;	
				}
				protected set 
				{
					this._preliminaryReportCallbackAreaName = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PreliminaryReportCallbackControllerName 
			{
				get
				{
					return this._preliminaryReportCallbackControllerName;	
				}
				protected set 
				{
					this._preliminaryReportCallbackControllerName = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PreliminaryReportCallbackActionName 
			{
				get
				{
					return this._preliminaryReportCallbackActionName;	
				}
				protected set 
				{
					this._preliminaryReportCallbackActionName = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode PreliminaryReportCallbackCallInParent 
			{
				get
				{
					return this._preliminaryReportCallbackCallInParent;	
				}
				protected set 
				{
					this._preliminaryReportCallbackCallInParent = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PreliminaryReportCallbackParentModelKey 
			{
				get
				{
					return this._preliminaryReportCallbackParentModelKey;	
				}
				protected set 
				{
					this._preliminaryReportCallbackParentModelKey = value;	
				}
			}
			
			/// <summary>
			/// This flag is independent of whether PreliminaryReportDocument or
			/// PreliminaryReportFinalDocuments hold any entries.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode PreliminaryReportAvailable 
			{
				get
				{
					return this._preliminaryReportAvailable;	
				}
				protected set 
				{
					this._preliminaryReportAvailable = value;	
				}
			}
			
			/// <summary>
			/// PreliminaryReportCatalogs has the same PDocPrintTemplate collection type as
			/// FinalReportCatalogs further down.
			/// </summary>
			public virtual AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNodeCollectionValueNode PreliminaryReportCatalogs 
			{
				get
				{
					return this._preliminaryReportCatalogs;	
				}
				protected set 
				{
					this._preliminaryReportCatalogs = value;	
				}
			}
			
			/// <summary>
			/// The preliminary template is a PDocPrintTemplate model node, whereas
			/// FinalReportTemplate is an Int64ValueNode. Code handling both reports must treat the
			/// template values differently.
			/// </summary>
			public virtual AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNode PreliminaryReportTemplate 
			{
				get
				{
					return this._preliminaryReportTemplate;	
				}
				protected set 
				{
					this._preliminaryReportTemplate = value;	
				}
			}
			
			/// <summary>
			/// Although its name is singular, this is a document collection node and may hold
			/// several documents. It has the same type as PreliminaryReportFinalDocuments.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode PreliminaryReportDocument 
			{
				get
				{
					return this._preliminaryReportDocument;	
				}
				protected set 
				{
					this._preliminaryReportDocument = value;	
				}
			}
			
			/// <summary>
			/// Stored as a string node rather than a parsed URI, so nothing here checks that the
			/// text is well formed.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PreliminaryReportDocumentURI 
			{
				get
				{
					return this._preliminaryReportDocumentURI;	
				}
				protected set 
				{
					this._preliminaryReportDocumentURI = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode PreliminaryReportFinalDocuments 
			{
				get
				{
					return this._preliminaryReportFinalDocuments;	
				}
				protected set 
				{
					this._preliminaryReportFinalDocuments = value;	
				}
			}
			
			/// <summary>
			/// A single ObjectionDecision model node. Its documents and the selected document ids
			/// follow as separate nodes.
			/// </summary>
			public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionModelValueNode CurrentObjectionDecision 
			{
				get
				{
					return this._currentObjectionDecision;	
				}
				protected set 
				{
					this._currentObjectionDecision = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode CurrentObjectionDecisionDocuments 
			{
				get
				{
					return this._currentObjectionDecisionDocuments;	
				}
				protected set 
				{
					this._currentObjectionDecisionDocuments = value;	
				}
			}
			
			/// <summary>
			/// An Int64ValueNodeCollection of ids. Nothing here checks these ids against the
			/// entries in CurrentObjectionDecisionDocuments, so stale or duplicate ids pass through
			/// unchanged.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection CurrentObjectionDecisionDocumentsSelectedIds 
			{
				get
				{
					return this._currentObjectionDecisionDocumentsSelectedIds;	
				}
				protected set 
				{
					this._currentObjectionDecisionDocumentsSelectedIds = value;	
				}
			}
			
			/// <summary>
			/// A collection typed on the objection-messages query result set model.
			/// </summary>
			public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode ReceivedObjections 
			{
				get
				{
					return this._receivedObjections;	
				}
				protected set 
				{
					this._receivedObjections = value;	
				}
			}
			
			public virtual AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNodeCollectionValueNode FinalReportCatalogs 
			{
				get
				{
					return this._finalReportCatalogs;	
				}
				protected set 
				{
					this._finalReportCatalogs = value;	
				}
			}
			
			/// <summary>
			/// An Int64ValueNode holding a number, unlike PreliminaryReportTemplate, which holds a
			/// whole template model node.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode FinalReportTemplate 
			{
				get
				{
					return this._finalReportTemplate;	
				}
				protected set 
				{
					this._finalReportTemplate = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FinalReportDocumentURI 
			{
				get
				{
					return this._finalReportDocumentURI;	
				}
				protected set 
				{
					this._finalReportDocumentURI = value;	
				}
			}
			
			/// <summary>
			/// FinalReportCreated is independent of FinalReportDocumentURI. It can read true while
			/// the URI node is empty, or the other way round.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode FinalReportCreated 
			{
				get
				{
					return this._finalReportCreated;	
				}
				protected set 
				{
					this._finalReportCreated = value;	
				}
			}
			
			/// <summary>
			/// A single BusinessItemLineByOwner node. Nothing here requires it to be one of the
			/// entries in AvailableSupplierItemsBySupplier.
			/// </summary>
			public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemLineByOwnerModelValueNode CurrentSupplierItemsBySupplier 
			{
				get
				{
					return this._currentSupplierItemsBySupplier;	
				}
				protected set 
				{
					this._currentSupplierItemsBySupplier = value;	
				}
			}
			
			/// <summary>
			/// Holds a currency reference node from the ReferenceData models namespace.
			/// </summary>
			public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode MapCurrency 
			{
				get
				{
					return this._mapCurrency;	
				}
				protected set 
				{
					this._mapCurrency = value;	
				}
			}
			
			/// <summary>
			/// An Int32ValueNode with no range check in this accessor, so zero or negative values
			/// pass through to whatever consumes them.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NumberOfItemsPerPage 
			{
				get
				{
					return this._numberOfItemsPerPage;	
				}
				protected set 
				{
					this._numberOfItemsPerPage = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AcceptComposedResult 
			{
				get
				{
					return this._acceptComposedResult;	
				}
				protected set 
				{
					this._acceptComposedResult = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BusinessItemConfigName 
			{
				get
				{
					return this._businessItemConfigName;	
				}
				protected set 
				{
					this._businessItemConfigName = value;	
				}
			}
			
			/// <summary>
			/// IntermediumDecimalPlaces and TotalsDecimalPlaces are Int16ValueNodes. Nothing here
			/// limits them to non-negative values or orders one against the other.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode IntermediumDecimalPlaces 
			{
				get
				{
					return this._intermediumDecimalPlaces;	
				}
				protected set 
				{
					this._intermediumDecimalPlaces = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode TotalsDecimalPlaces 
			{
				get
				{
					return this._totalsDecimalPlaces;	
				}
				protected set 
				{
					this._totalsDecimalPlaces = value;	
				}
			}
			
			/// <summary>
			/// SaveBusinessItemLineValues and SavePriceListBusinessItemLineValues are independent
			/// flags, so both may be true at once.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SaveBusinessItemLineValues 
			{
				get
				{
					return this._saveBusinessItemLineValues;	
				}
				protected set 
				{
					this._saveBusinessItemLineValues = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SavePriceListBusinessItemLineValues 
			{
				get
				{
					return this._savePriceListBusinessItemLineValues;	
				}
				protected set 
				{
					this._savePriceListBusinessItemLineValues = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UnitsOfMeasurementListCode 
			{
				get
				{
					return this._unitsOfMeasurementListCode;	
				}
				protected set 
				{
					this._unitsOfMeasurementListCode = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategoryRefDataCode 
			{
				get
				{
					return this._categoryRefDataCode;	
				}
				protected set 
				{
					this._categoryRefDataCode = value;	
				}
			}
			
			/// <summary>
			/// The collections from here to DecisionTargets hold typed Tendering value nodes rather
			/// than plain primitives.
			/// </summary>
			public virtual AlneDex.Mvc.Marketplace.Tendering.Models.AwardTypeValueNodeCollection AwardTypes 
			{
				get
				{
					return this._awardTypes;	
				}
				protected set 
				{
					this._awardTypes = value;	
				}
			}
			
			public virtual AlneDex.Mvc.Marketplace.Tendering.Models.AwardItemResultValueNodeCollection FinalQualificationItemResults 
			{
				get
				{
					return this._finalQualificationItemResults;	
				}
				protected set 
				{
					this._finalQualificationItemResults = value;	
				}
			}
			
			public virtual AlneDex.Mvc.Marketplace.Tendering.Models.AwardItemResultValueNodeCollection PreQualificationItemResults 
			{
				get
				{
					return this._preQualificationItemResults;	
				}
				protected set 
				{
					this._preQualificationItemResults = value;	
				}
			}
			
			public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionStateValueNodeCollection ObjectionDecisions 
			{
				get
				{
					return this._objectionDecisions;	
				}
				protected set 
				{
					this._objectionDecisions = value;	
				}
			}
			
			public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionTargetValueNodeCollection DecisionTargets 
			{
				get
				{
					return this._decisionTargets;	
				}
				protected set 
				{
					this._decisionTargets = value;	
				}
			}
			
			public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcurementContractTypeValueNodeCollection ContractTypes 
			{
				get
				{
					return this._contractTypes;	
				}
				protected set 
				{
					this._contractTypes = value;	
				}
			}
			
			/// <summary>
			/// An Int32ValueNodeCollection of positions. Duplicates and gaps are not checked here,
			/// so a list like 1, 1, 3 is stored as given.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNodeCollection RankPositions 
			{
				get
				{
					return this._rankPositions;	
				}
				protected set 
				{
					this._rankPositions = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey 
			{
				get
				{
					return this._taskApprovalModelKey;	
				}
				protected set 
				{
					this._taskApprovalModelKey = value;	
				}
			}
			
			/// <summary>
			/// A flag that is not derived from any other node here.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasContractsManagementModel 
			{
				get
				{
					return this._hasContractsManagementModel;	
				}
				protected set 
				{
					this._hasContractsManagementModel = value;	
				}
			}
			
			/// <summary>
			/// The company documents collection sits beside its own paging and search nodes: start
			/// index, end index, page number and input text.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode CompanyDocuments 
			{
				get
				{
					return this._companyDocuments;	
				}
				protected set 
				{
					this._companyDocuments = value;	
				}
			}
			
			/// <summary>
			/// An Int64ValueNodeCollection of selected ids, kept separately from CompanyDocuments
			/// and not validated against it.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection AddDocumentsFileSelection 
			{
				get
				{
					return this._addDocumentsFileSelection;	
				}
				protected set 
				{
					this._addDocumentsFileSelection = value;	
				}
			}
			
			/// <summary>
			/// The start index, end index and page number are three separate Int32ValueNodes. No
			/// accessor keeps them consistent, so for example a start of 20 with an end of 10 would
			/// be stored unchanged.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CompanyDocumentsStartIndex 
			{
				get
				{
					return this._companyDocumentsStartIndex;	
				}
				protected set 
				{
					this._companyDocumentsStartIndex = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CompanyDocumentsEndIndex 
			{
				get
				{
					return this._companyDocumentsEndIndex;	
				}
				protected set 
				{
					this._companyDocumentsEndIndex = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CompanyDocumentsPageNumber 
			{
				get
				{
					return this._companyDocumentsPageNumber;	
				}
				protected set 
				{
					this._companyDocumentsPageNumber = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyDocumentsInputText 
			{
				get
				{
					return this._companyDocumentsInputText;	
				}
				protected set 
				{
					this._companyDocumentsInputText = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasEvaluationWithSingleWinner 
			{
				get
				{
					return this._hasEvaluationWithSingleWinner;	
				}
				protected set 
				{
					this._hasEvaluationWithSingleWinner = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DossierLocationStreetAddress 
			{
				get
				{
					return this._dossierLocationStreetAddress;	
				}
				protected set 
				{
					this._dossierLocationStreetAddress = value;	
				}
			}
			
			/// <summary>
			/// Uses the same ContactModelValueNode type as ContactManagingAuthority, so the two are
			/// interchangeable to the compiler.
			/// </summary>
			public virtual AlneDex.Mvc.Marketplace.Common.Models.ContactModelValueNode MainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance 
			{
				get
				{
					return this._mainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance;	
				}
				protected set 
				{
					this._mainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsFromAwardView 
			{
				get
				{
					return this._isFromAwardView;	
				}
				protected set 
				{
					this._isFromAwardView = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode TaskOwnersValidation 
			{
				get
				{
					return this._taskOwnersValidation;	
				}
				protected set 
				{
					this._taskOwnersValidation = value;	
				}
			}
			
			/// <summary>
			/// A string node stored without any format check, like DocUniqueIdentifier and
			/// BuyerDossierUniqueIdentifier.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ApprovalWorkflowUniqueIdentifier 
			{
				get
				{
					return this._approvalWorkflowUniqueIdentifier;	
				}
				protected set 
				{
					this._approvalWorkflowUniqueIdentifier = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureHookName 
			{
				get
				{
					return this._procedureHookName;	
				}
				protected set 
				{
					this._procedureHookName = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentType 
			{
				get
				{
					return this._documentType;	
				}
				protected set 
				{
					this._documentType = value;	
				}
			}
			
			/// <summary>
			/// A 64-bit id node, separate from the CurrentPPI model node described above.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode PPIId 
			{
				get
				{
					return this._pPIId;	
				}
				protected set 
				{
					this._pPIId = value;	
				}
			}
			
			/// <summary>
			/// Holds a ProcedureTeam model node from the ProcedureTeams models namespace.
			/// </summary>
			public virtual AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode Team 
			{
				get
				{
					return this._team;	
				}
				protected set 
				{
					this._team = value;	
				}
			}
			
			/// <summary>
			/// A single string node, so any several arguments would have to be packed into one
			/// string by the code that sets it.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ChangeDocStatePostbackArguments 
			{
				get
				{
					return this._changeDocStatePostbackArguments;	
				}
				protected set 
				{
					this._changeDocStatePostbackArguments = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AwardTaskAlertsCallbackAction 
			{
				get
				{
					return this._awardTaskAlertsCallbackAction;	
				}
				protected set 
				{
					this._awardTaskAlertsCallbackAction = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasAssessmentInProcedureInbox 
			{
				get
				{
					return this._hasAssessmentInProcedureInbox;	
				}
				protected set 
				{
					this._hasAssessmentInProcedureInbox = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasLots 
			{
				get
				{
					return this._hasLots;	
				}
				protected set 
				{
					this._hasLots = value;	
				}
			}
			
			/// <summary>
			/// A flag used under this name as it stands. Like the others, it is independent of
			/// every other node here.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AllowToAddCommentsAndAttachmentsInProcurementContractThrowAward 
			{
				get
				{
					return this._allowToAddCommentsAndAttachmentsInProcurementContractThrowAward;	
				}
				protected set 
				{
					this._allowToAddCommentsAndAttachmentsInProcurementContractThrowAward = value;	
				}
			}
			
			/// <summary>
			/// ProfileDocumentSate and ProfileDocumentUniqueName are two separate string nodes.
			/// Neither accessor checks or updates the other.
			/// </summary>
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProfileDocumentSate 
			{
				get
				{
					return this._profileDocumentSate;	
				}
				protected set 
				{
					this._profileDocumentSate = value;	
				}
			}
			
			public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProfileDocumentUniqueName 
			{
				get
				{
					return this._profileDocumentUniqueName;	
				}
				protected set 
				{
					this._profileDocumentUniqueName = value;	
				}
			}
			
			#endregion 
		
		}
		}
