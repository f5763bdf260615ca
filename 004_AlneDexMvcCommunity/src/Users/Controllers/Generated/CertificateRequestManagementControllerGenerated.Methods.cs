/*
 * Builds, on first use, the 'Views' link box in the form's boxes row and the folder links it
 * lists. Each link, when clicked, calls the CertificateRequestManagement controller's Folder
 * action by Ajax GET for one folder of certificate requests. The cell initializer creates the
 * table cell, then calls the box initializer and adds the box as the cell's only child. The box
 * initializer in turn calls one initializer per folder link and adds the links to its Fields in a
 * fixed order. Each initializer keeps its element in a controller field and does nothing when that
 * field is already set, so repeated calls reuse the same objects.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Security.Authentication;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using AlneDex.Mvc.Community.Users;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaData;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Base class for the CertificateRequestManagement controller.
	/// A class for the controller that aggregates all the pre-requisite information to allow it's operation.
	/// </summary>
	public abstract partial class CertificateRequestManagementControllerGenerated : CommunityManagementControllerBase<Models.CertificateRequestManagementModel>
	{
		#region Methods
		
		/// <summary>
		/// Creates the 32%-wide cell and links it to the boxes row field as ParentElement. That
		/// field is read at this moment, so the row must already be assigned for the cell to get a
		/// real parent.
		/// </summary>
		[MetaDataMethod("MethodTrace,MethodMetrics","The method to initialize the view element 'tdBoxFoldersCell'.","InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement","ViewElements.Element")]
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
		{
			// The null check makes repeated calls harmless: a second call neither rebuilds the
			// cell nor adds the box to ChildElements a second time.
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
			{ 
				// The cell starts with an empty child collection, which is filled below once the
				// box exists.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell( (string)null )
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
					//Child Elements Collection
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				};


				// The cell field is assigned above before this call because the box reads it as
				// its ParentElement. The call must also come before the Add below, since that line
				// reads the box field this method sets.
				this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

				// Adds the box as the cell's only child. The null guard ensures this happens once,
				// when the cell is created.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add( _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders );
			}
		}
		
		/// <summary>
		/// Builds the link box widget and its seven folder links. TranslatedTextFunction ignores
		/// the folder name and wraps the label alone. For example, ('Accepted', 'Accepted
		/// Certificate Requests') yields a wrapper around 'Accepted Certificate Requests'.
		/// </summary>
		[MetaDataMethod("MethodTrace,MethodMetrics","The method to initialize the view element 'boxFolders'.","InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement","ViewElements.Element")]
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
		{
			// Guarding on the box field keeps the links from being added to Fields again on a
			// second call.
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
			{ 
			
			
				// One wrapper instance is shared by HelpText and Title. Title is replaced further
				// down, while HelpText keeps this empty text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextBoxFolders = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					
				// The box's parent is the cell field, which the cell initializer assigns before
				// calling this method.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget( "Community.Users.CertificateRequestManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders" )
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
					HelpText = helpTextBoxFolders,
					Title = helpTextBoxFolders,
					ReleaseName = "Community",
					TranslatedTextFunction = ( string folderName, string folderLabel ) =>
						{
							// The folderName parameter plays no part in the result; the label
							// passes through unchanged.
							return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( folderLabel );
						
						}
				};

				// Each link initializer stores its link in a field. All seven must run before the
				// Fields.Add calls below, which read those fields.
				this.InitializeLastModifiedPerspectiveBoxLinkElement();

				this.InitializeAllPerspectiveBoxLinkElement();

				this.InitializeAcceptedPerspectiveBoxLinkElement();

				this.InitializeDownloadedPerspectiveBoxLinkElement();

				this.InitializePendingPerspectiveBoxLinkElement();

				// Rejected and revoked links are initialized last, matching their positions at the
				// end of Fields.
				this.InitializeRejectedPerspectiveBoxLinkElement();

				this.InitializeRevokedPerspectiveBoxLinkElement();

				// Overwrites the empty Title set in the object initializer with 'Views'. HelpText
				// still refers to the original empty wrapper.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Views");

				// The order of these Add calls fixes the order of the links in Fields: last
				// modified, all, accepted, downloaded, pending, rejected, then revoked.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add( _lnkLastModifiedPerspectiveBoxLink );
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add( _lnkAllPerspectiveBoxLink );
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add( _lnkAcceptedPerspectiveBoxLink );
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add( _lnkDownloadedPerspectiveBoxLink );
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add( _lnkPendingPerspectiveBoxLink );
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add( _lnkRejectedPerspectiveBoxLink );
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add( _lnkRevokedPerspectiveBoxLink );
			}
		}

		/// <summary>
		/// Builds the 'Last Modified Certificate Requests' link, whose click calls Folder with
		/// folderName 'LastModified'. The perspective and initAction arguments are read from Model
		/// and turned into strings when the link is built, not when it is clicked. Model must
		/// therefore be set before this runs, and later changes to those values do not reach an
		/// existing link. No ParentElement is set; the link is attached only through the box's
		/// Fields.
		/// </summary>
		[MetaDataMethod("MethodTrace,MethodMetrics","The method to initialize the view element 'lnkLastModifiedPerspectiveBoxLink'.","InitializeLastModifiedPerspectiveBoxLinkElement","ViewElements.Element")]
		public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
		{
			// Without this guard each call would build a new link. With it, OnClick holds a single
			// trigger and ViewData and GetServiceActionConfiguration see the link once.
			if(_lnkLastModifiedPerspectiveBoxLink == null)
			{

				// HelpText, Title and Text each get their own wrapper, all holding the same
				// sentence.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextLastModifiedPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Last Modified Certificate Requests");
					

				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleLastModifiedPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Last Modified Certificate Requests");
					

				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textLastModifiedPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Last Modified Certificate Requests");
					

	
				// OpenInNewWindow is a delegate that always yields false.
				_lnkLastModifiedPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink( "Community.Users.CertificateRequestManagement.lnkLastModifiedPerspectiveBoxLink" )
				{
					Controller = this,
					Id = "lnkLastModifiedPerspectiveBoxLink",
					HelpText = helpTextLastModifiedPerspectiveBoxLink,
					Title = titleLastModifiedPerspectiveBoxLink,
					Text = textLastModifiedPerspectiveBoxLink,
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>( () => { return false; } ),
				};

        
				// Only when Text is a StringFormatValueWrapper are its format arguments exported
				// to the data-sentencevalues attribute. Otherwise the attribute is not set here.
				if( _lnkLastModifiedPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
				{
					// Each entry pairs an empty Value with the argument's ArgumentValue.
					var sentenceValues = new List< object >();
					var stringFormat = _lnkLastModifiedPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach ( var valuesItem in stringFormat.Values )
					{
						// Arguments without a value become empty strings. For example, values '5'
						// and one with no value give [{Value:'', ArgumentValue:'5'}, {Value:'',
						// ArgumentValue:''}].
						sentenceValues.Add( new { Value = string.Empty, ArgumentValue = valuesItem.HasValue ? valuesItem.Value : string.Empty });
					}

					// The list is serialized by JsonHelper in a form meant for an HTML attribute.
					// An empty Values collection yields an empty list rather than no attribute.
					_lnkLastModifiedPerspectiveBoxLink.Attributes[ "data-sentencevalues" ] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}


					//The the on click trigger
					#region Trigger with id 'onClick'
					
					_lnkLastModifiedPerspectiveBoxLink.OnClick.Add(  
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
						{
                            AreaName = AREA_NAME,
                            ControllerName = "CertificateRequestManagement",
                            ActionName = "Folder",
							UseAjax= true,
							BlockForm = true,
							Method =  HttpVerbs.Get,
							Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection( new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                                                                                                                  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()) },new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()) },new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "folderName", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("LastModified") }})
						}
						);
					
					#endregion Trigger with id 'onClick'
					//Update view data with model element
					ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;
					
					//Get the service action configuration for this element
					this.GetServiceActionConfiguration( new string[] { "CertificateRequestManagement.Folder.LastModified" }, _lnkLastModifiedPerspectiveBoxLink);
			}
				
		}

		/// <summary>
		/// Builds the 'All Certificate Requests' link. It is set up the same way as the last
		/// modified link, but its click sends folderName 'All'. It is stored in ViewData under its
		/// id and handed to GetServiceActionConfiguration with the key
		/// 'CertificateRequestManagement.Folder.All'.
		/// </summary>
		[MetaDataMethod("MethodTrace,MethodMetrics","The method to initialize the view element 'lnkAllPerspectiveBoxLink'.","InitializeAllPerspectiveBoxLinkElement","ViewElements.Element")]
		public virtual void InitializeAllPerspectiveBoxLinkElement()
		{
			// The guard keeps a second call from adding another trigger to the same link's
			// OnClick.
			if(_lnkAllPerspectiveBoxLink == null)
			{

				// Help text, title and visible text share one sentence but are separate wrapper
				// objects, so one can be replaced without touching the others.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextAllPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All Certificate Requests");
					

				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleAllPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All Certificate Requests");
					

				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textAllPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All Certificate Requests");
					

	
				// The constructor argument is the qualified name
				// 'Community.Users.CertificateRequestManagement.' followed by the element id, the
				// same pattern used for every link here.
				_lnkAllPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink( "Community.Users.CertificateRequestManagement.lnkAllPerspectiveBoxLink" )
				{
					Controller = this,
					Id = "lnkAllPerspectiveBoxLink",
					HelpText = helpTextAllPerspectiveBoxLink,
					Title = titleAllPerspectiveBoxLink,
					Text = textAllPerspectiveBoxLink,
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>( () => { return false; } ),
				};

        
				// As in the other links, format arguments are exported only when Text is a
				// StringFormatValueWrapper.
				if( _lnkAllPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
				{
					var sentenceValues = new List< object >();
					var stringFormat = _lnkAllPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach ( var valuesItem in stringFormat.Values )
					{
						// A missing argument value is written as an empty string, so the list
						// always has one entry per item in Values.
						sentenceValues.Add( new { Value = string.Empty, ArgumentValue = valuesItem.HasValue ? valuesItem.Value : string.Empty });
					}

					// The serialized list is stored under the same 'data-sentencevalues' attribute
					// key used by every link here.
					_lnkAllPerspectiveBoxLink.Attributes[ "data-sentencevalues" ] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}


					//The the on click trigger
					#region Trigger with id 'onClick'
					
					_lnkAllPerspectiveBoxLink.OnClick.Add(  
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
						{
                            AreaName = AREA_NAME,
                            ControllerName = "CertificateRequestManagement",
                            ActionName = "Folder",
							UseAjax= true,
							BlockForm = true,
							Method =  HttpVerbs.Get,
							Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection( new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                                                                                                                  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()) },new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()) },new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "folderName", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All") }})
						}
						);
					
					#endregion Trigger with id 'onClick'
					//Update view data with model element
					ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
					
					//Get the service action configuration for this element
					this.GetServiceActionConfiguration( new string[] { "CertificateRequestManagement.Folder.All" }, _lnkAllPerspectiveBoxLink);
			}
				
		}

		/// <summary>
		/// Builds the 'Accepted Certificate Requests' link, whose click calls Folder by Ajax GET
		/// with BlockForm set and folderName 'Accepted'. The perspective and initAction arguments
		/// are captured from Model when the link is built.
		/// </summary>
		[MetaDataMethod("MethodTrace,MethodMetrics","The method to initialize the view element 'lnkAcceptedPerspectiveBoxLink'.","InitializeAcceptedPerspectiveBoxLinkElement","ViewElements.Element")]
		public virtual void InitializeAcceptedPerspectiveBoxLinkElement()
		{
			// The link is built only while its field is null, so the box initializer can call this
			// safely more than once.
			if(_lnkAcceptedPerspectiveBoxLink == null)
			{

				// Help text, title and visible text are three wrappers with the same sentence.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextAcceptedPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Accepted Certificate Requests");
					

				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleAcceptedPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Accepted Certificate Requests");
					

				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textAcceptedPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Accepted Certificate Requests");
					

	
				// Id 'lnkAcceptedPerspectiveBoxLink' is also the ViewData key used for this link.
				_lnkAcceptedPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink( "Community.Users.CertificateRequestManagement.lnkAcceptedPerspectiveBoxLink" )
				{
					Controller = this,
					Id = "lnkAcceptedPerspectiveBoxLink",
					HelpText = helpTextAcceptedPerspectiveBoxLink,
					Title = titleAcceptedPerspectiveBoxLink,
					Text = textAcceptedPerspectiveBoxLink,
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>( () => { return false; } ),
				};

        
				// Format arguments are exported only when Text is a StringFormatValueWrapper.
				if( _lnkAcceptedPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
				{
					var sentenceValues = new List< object >();
					var stringFormat = _lnkAcceptedPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach ( var valuesItem in stringFormat.Values )
					{
						// Each argument becomes an object with an empty Value and its
						// ArgumentValue, or an empty string when it has none.
						sentenceValues.Add( new { Value = string.Empty, ArgumentValue = valuesItem.HasValue ? valuesItem.Value : string.Empty });
					}

					// The serialized arguments go into the 'data-sentencevalues' attribute.
					_lnkAcceptedPerspectiveBoxLink.Attributes[ "data-sentencevalues" ] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}


					//The the on click trigger
					#region Trigger with id 'onClick'
					
					_lnkAcceptedPerspectiveBoxLink.OnClick.Add(  
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
						{
                            AreaName = AREA_NAME,
                            ControllerName = "CertificateRequestManagement",
                            ActionName = "Folder",
							UseAjax= true,
							BlockForm = true,
							Method =  HttpVerbs.Get,
							Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection( new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                                                                                                                  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()) },new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()) },new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "folderName", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Accepted") }})
						}
						);
					
					#endregion Trigger with id 'onClick'
					//Update view data with model element
					ViewData["lnkAcceptedPerspectiveBoxLink"] = _lnkAcceptedPerspectiveBoxLink;
					
					//Get the service action configuration for this element
					this.GetServiceActionConfiguration( new string[] { "CertificateRequestManagement.Folder.Accepted" }, _lnkAcceptedPerspectiveBoxLink);
			}
				
		}

		/// <summary>
		/// Builds the 'Downloaded Certificate Requests' link, whose click calls Folder with
		/// folderName 'Downloaded'. It is registered in ViewData and with
		/// GetServiceActionConfiguration under 'CertificateRequestManagement.Folder.Downloaded'.
		/// Model must be set before this runs, since the trigger reads CurrentPerspective and
		/// InitAction from it.
		/// </summary>
		[MetaDataMethod("MethodTrace,MethodMetrics","The method to initialize the view element 'lnkDownloadedPerspectiveBoxLink'.","InitializeDownloadedPerspectiveBoxLinkElement","ViewElements.Element")]
		public virtual void InitializeDownloadedPerspectiveBoxLinkElement()
		{
			// Returning early when the field is set keeps one link and one OnClick trigger per
			// controller instance.
			if(_lnkDownloadedPerspectiveBoxLink == null)
			{

				// As with the other links, three separate wrappers carry the same sentence.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextDownloadedPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Downloaded Certificate Requests");
					

				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleDownloadedPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Downloaded Certificate Requests");
					

				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textDownloadedPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Downloaded Certificate Requests");
					

	
				// No ParentElement is set here; the box initializer adds this link to the box's
				// Fields.
				_lnkDownloadedPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink( "Community.Users.CertificateRequestManagement.lnkDownloadedPerspectiveBoxLink" )
				{
					Controller = this,
					Id = "lnkDownloadedPerspectiveBoxLink",
					HelpText = helpTextDownloadedPerspectiveBoxLink,
					Title = titleDownloadedPerspectiveBoxLink,
					Text = textDownloadedPerspectiveBoxLink,
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>( () => { return false; } ),
				};

        
				// Only a StringFormatValueWrapper Text has its arguments exported.
				if( _lnkDownloadedPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
				{
					var sentenceValues = new List< object >();
					var stringFormat = _lnkDownloadedPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach ( var valuesItem in stringFormat.Values )
					{
						// Arguments without a value are written as empty strings, keeping one
						// entry per argument.
						sentenceValues.Add( new { Value = string.Empty, ArgumentValue = valuesItem.HasValue ? valuesItem.Value : string.Empty });
					}

					// The argument list is stored as JSON in the link's 'data-sentencevalues'
					// attribute.
					_lnkDownloadedPerspectiveBoxLink.Attributes[ "data-sentencevalues" ] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}


					//The the on click trigger
					#region Trigger with id 'onClick'
					
					_lnkDownloadedPerspectiveBoxLink.OnClick.Add(  
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
						{
                            AreaName = AREA_NAME,
                            ControllerName = "CertificateRequestManagement",
                            ActionName = "Folder",
							UseAjax= true,
							BlockForm = true,
							Method =  HttpVerbs.Get,
							Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection( new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                                                                                                                  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()) },new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()) },new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "folderName", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Downloaded") }})
						}
						);
					
					#endregion Trigger with id 'onClick'
					//Update view data with model element
					ViewData["lnkDownloadedPerspectiveBoxLink"] = _lnkDownloadedPerspectiveBoxLink;
					
					//Get the service action configuration for this element
					this.GetServiceActionConfiguration( new string[] { "CertificateRequestManagement.Folder.Downloaded" }, _lnkDownloadedPerspectiveBoxLink);
			}
				
		}
		#endregion Methods
	}//End of class CertificateRequestManagementControllerGenerated
	
} //End of namespace AlneDex.Mvc.Community.Users.Controllers.Generated
