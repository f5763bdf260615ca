/*
 * Builds the view elements for an edit screen of one recognized certificate: two text boxes bound
 * to its OCSP location and CRL address, and a multi-select grid over its drivers. Each Initialize
 * method does its work only while its backing field is null, so a second call keeps the first
 * element. Each one creates the element, binds it to a model node, stores an identifier on that
 * node that carries the element's name and label, and publishes the element in ViewData under its
 * id. The grid builds its rows through a delegate that calls per-column initializers for the
 * driver cells. Model.CurrentRecognizedCertificate must hold a value before any of these methods
 * run, because each one reads through its Value.
 */
using AlneDex.Mvc.Community.Certificatekb.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Bindings;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using AlneDex.Archive.Client;
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateGenericDataEditControllerGenerated : CommunityControllerBase<RecognizedCertificateGenericDataEditModel>
    {	
		#region Dropdowns
		#endregion	

		#region Member Declarations
		#endregion	

		#region Element Initialization
		#region Initialize MVCViewTextBox
		public virtual void InitializeOCSPLocationElement()
		{
			// The null guard makes the method idempotent: repeated calls neither replace the
			// ViewData entry nor reassign the model node's NodeId.
			if (_txtOCSPLocation == null)
			{
				// The same wrapper instance is used as both HelpText and Title, so both start as
				// the empty string.
				StringValueWrapper titleAndHelpText = new StringValueWrapper("");

				// ValueNode is a lambda, so the model node is read again each time it is invoked,
				// while Value holds the node fetched at construction.
				_txtOCSPLocation = new MVCViewTextBox("Community.Certificatekb.RecognizedCertificateGenericDataEdit.txtOCSPLocation") { Id = "txtOCSPLocation", Controller = this, Name = "txtOCSPLocation", ValueNode = () => Model.CurrentRecognizedCertificate.Value.OCSPLocation, HelpText = titleAndHelpText, Title = titleAndHelpText, Value = Model.CurrentRecognizedCertificate.Value.OCSPLocation };

				// The identifier is stored on the model node itself, which links the OCSPLocation
				// node back to the element named txtOCSPLocation.
				var idOCSPLocation = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.OCSPLocation);
				idOCSPLocation.Name = "txtOCSPLocation";
				Model.CurrentRecognizedCertificate.Value.OCSPLocation.NodeId = idOCSPLocation;
				// The label is set on the identifier, and the label element below reuses that same
				// wrapper as its Text.
				idOCSPLocation.Label = new StringValueWrapper("OCSP Location:");

				var txtOCSPLocationAssociatedLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.txtOCSPLocation") { Id = "OCSPLocationLabel", Controller = this, Text = idOCSPLocation.Label };

				_txtOCSPLocation.AssociatedLabel = txtOCSPLocationAssociatedLabel;
				// The ViewData key matches the element's Id and Name.
				ViewData["txtOCSPLocation"] = _txtOCSPLocation;
			}

		}
		#endregion
		#region Initialize MVCViewTextBox
		/// <summary>
		/// Follows the same steps as the OCSP location initializer, but uses the certificate's
		/// CRLAddress node and its own field, ids and label text.
		/// </summary>
		public virtual void InitializeCRLAddressElement()
		{
			if (_txtCRLAddress == null)
			{
				StringValueWrapper titleAndHelpText = new StringValueWrapper("");

				_txtCRLAddress = new MVCViewTextBox("Community.Certificatekb.RecognizedCertificateGenericDataEdit.txtCRLAddress") { Id = "txtCRLAddress", Controller = this, Name = "txtCRLAddress", ValueNode = () => Model.CurrentRecognizedCertificate.Value.CRLAddress, HelpText = titleAndHelpText, Title = titleAndHelpText, Value = Model.CurrentRecognizedCertificate.Value.CRLAddress };

				var idCRLAddress = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.CRLAddress);
				idCRLAddress.Name = "txtCRLAddress";
				Model.CurrentRecognizedCertificate.Value.CRLAddress.NodeId = idCRLAddress;
				idCRLAddress.Label = new StringValueWrapper("CRL Address:");

				var txtCRLAddressAssociatedLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.txtCRLAddress") { Id = "CRLAddressLabel", Controller = this, Text = idCRLAddress.Label };

				_txtCRLAddress.AssociatedLabel = txtCRLAddressAssociatedLabel;
				ViewData["txtCRLAddress"] = _txtCRLAddress;
			}

		}
		#endregion
		#region Initialize MVCViewGrid
		public virtual void InitializeDriversElement()
		{
			if (_grdDrivers == null)
			{
				// Shared empty Title and HelpText wrapper, as in the text boxes.
				StringValueWrapper titleAndHelpText = new StringValueWrapper("");

				_grdDrivers = new MVCViewGrid("Community.Certificatekb.RecognizedCertificateGenericDataEdit.grdDrivers") { Id = "grdDrivers", Controller = this, ValueNode = () => Model.CurrentRecognizedCertificate.Value.Drivers, HelpText = titleAndHelpText, Title = titleAndHelpText };
				_grdDrivers.TableCssClass = "VortalGrid";
				// With IsSelectable and IsMultiSelection both true, any number of driver rows can
				// be selected at once.
				_grdDrivers.IsSelectable = true;
				_grdDrivers.IsMultiSelection = true;

				// The selection column is added first, so it precedes the four data columns. It
				// has an empty header, no ordering, and a fixed 5% width.
				MVCViewGridHeaderColumn thCheck = new MVCViewGridHeaderColumn("checkHeaderColumn");
				thCheck.Id  = $"grdDrivers_thCheck";
				thCheck.Text = new StringValueWrapper(string.Empty);
				thCheck.DisplayOrderBy = false;
				thCheck.Width = new Unit("5%");
				_grdDrivers.HeaderColumns.Add(thCheck);

				MVCViewGridHeaderColumn thDriverNameCol = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateGenericDataEdit.grdDrivers_tdDriverNameCol");
				thDriverNameCol.Id  = $"grdDrivers_thDriverNameCol";
				thDriverNameCol.Text = new StringValueWrapper("Driver");
				thDriverNameCol.DisplayOrderBy = false;
				_grdDrivers.HeaderColumns.Add(thDriverNameCol);

				MVCViewGridHeaderColumn thLocationCol = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateGenericDataEdit.grdDrivers_tdLocationCol");
				thLocationCol.Id  = $"grdDrivers_thLocationCol";
				thLocationCol.Text = new StringValueWrapper("Location");
				thLocationCol.DisplayOrderBy = false;
				_grdDrivers.HeaderColumns.Add(thLocationCol);

				MVCViewGridHeaderColumn thOSCol = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateGenericDataEdit.grdDrivers_tdOSCol");
				thOSCol.Id  = $"grdDrivers_thOSCol";
				thOSCol.Text = new StringValueWrapper("Operating System");
				thOSCol.DisplayOrderBy = false;
				_grdDrivers.HeaderColumns.Add(thOSCol);

				MVCViewGridHeaderColumn thMPCol = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateGenericDataEdit.grdDrivers_tdMPCol");
				thMPCol.Id  = $"grdDrivers_thMPCol";
				thMPCol.Text = new StringValueWrapper("Manual Password");
				thMPCol.DisplayOrderBy = false;
				_grdDrivers.HeaderColumns.Add(thMPCol);



				// The delegate receives a row index and a driver node, and returns one fully built
				// row whose cells follow the header order: check, driver, location, OS, manual
				// password.
				MVCViewGridRowCreator<CertificateDriversModelValueNode> drowsCreator;
				drowsCreator = new MVCViewGridRowCreator<CertificateDriversModelValueNode>((rowIdxDrivers, item) =>
				{

					// The row copies the grid's IsVisible when it is created, so a later change to
					// the grid does not reach rows that are already built.
					MVCViewGridRow row = new MVCViewGridRow(_grdDrivers, rowIdxDrivers, null) { Controller = this, IsVisible = _grdDrivers.IsVisible };
					MVCViewGridColumn colCheck = new MVCViewGridColumn(row, null);
					colCheck.Id  = $"grdDrivers_tdCheck";
					colCheck.HeaderId = "grdDrivers_thCheck";
					colCheck.CssClass = "GridSelectionCell";
					row.Columns.Add(colCheck);


					// The box is checked only when Model.DriversId has a value and some entry
					// equals this driver's Id. For example, if DriversId holds ids 3 and 7, the
					// row for driver 7 is checked and the row for driver 5 is not.
					MVCViewCheckBox chkgrdDriverschkCheck = new MVCViewCheckBox(null) { Id = $"grdDrivers_chkCheck_{rowIdxDrivers}", IsVisible = BooleanValueWrapper.TRUE, Name = "grdDrivers_chkCheck", IsChecked = Model.DriversId.HasValue && Model.DriversId.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)), Controller = this};
					colCheck.Elements.Add(chkgrdDriverschkCheck);
					// The hidden field carries the driver's Id next to its checkbox. Both ids
					// include the row index, so each row's inputs are distinct, while each Name is
					// the same on every row.
					MVCViewHidden hdfgrdDriverschkCheckValue = new MVCViewHidden(null) { Id = $"grdDrivers_tdCheck_{rowIdxDrivers}_chkCheck_hdfRowValue", Name = "grdDrivers_hdfRowValue", Value = item.Value.Id, Controller = this};
					colCheck.Elements.Add(hdfgrdDriverschkCheckValue);


					MVCViewGridColumn tdDriverNameCol_Driver = new  MVCViewGridColumn(row, null)
					{
						Id = $"grdDriverstd_thDriverNameCol",
						HeaderId = "grdDrivers_thDriverNameCol",
					};
					row.Columns.Add(tdDriverNameCol_Driver);
					// The cell's content comes from InitializeDriverNameColValueElement, which is
					// given the cell, the driver node and the row index. The other three cells
					// follow the same pattern with their own initializers.
					var Driverdsp = InitializeDriverNameColValueElement(tdDriverNameCol_Driver, item, rowIdxDrivers);
					tdDriverNameCol_Driver.Elements.Add(Driverdsp);


					MVCViewGridColumn tdLocationCol_Location = new  MVCViewGridColumn(row, null)
					{
						Id = $"grdDriverstd_thLocationCol",
						HeaderId = "grdDrivers_thLocationCol",
					};
					row.Columns.Add(tdLocationCol_Location);
					var Locationdsp = InitializeLocationColValueElement(tdLocationCol_Location, item, rowIdxDrivers);
					tdLocationCol_Location.Elements.Add(Locationdsp);


					MVCViewGridColumn tdOSCol_Operating_System = new  MVCViewGridColumn(row, null)
					{
						Id = $"grdDriverstd_thOSCol",
						HeaderId = "grdDrivers_thOSCol",
					};
					row.Columns.Add(tdOSCol_Operating_System);
					var Operating_Systemdsp = InitializeOSColValueElement(tdOSCol_Operating_System, item, rowIdxDrivers);
					tdOSCol_Operating_System.Elements.Add(Operating_Systemdsp);


					MVCViewGridColumn tdMpCol_Manual_Password = new  MVCViewGridColumn(row, null)
					{
						Id = $"grdDriverstd_thMPCol",
						HeaderId = "grdDrivers_thMPCol",
					};
					row.Columns.Add(tdMpCol_Manual_Password);
					var Manual_Passworddsp = InitializeMPColValueElement(tdMpCol_Manual_Password, item, rowIdxDrivers);
					tdMpCol_Manual_Password.Elements.Add(Manual_Passworddsp);

					return row;
				});
			
				// The rows creator is tied to the certificate's Drivers collection node and hands
				// its items to drowsCreator, so the rows follow that collection rather than a
				// snapshot taken here.
				_grdDrivers.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CertificateDriversModelValueNode, CertificateDriversModel>(Model.CurrentRecognizedCertificate.Value.Drivers, drowsCreator);
			
				// Unlike the text boxes, this identifier gets no Label, so the grid's label below
				// takes whatever idDrivers.Label holds after construction.
				var idDrivers = new MVCViewElementNodeIdentifier(Model.CurrentRecognizedCertificate.Value.Drivers) { Name = "grdDrivers" };
				Model.CurrentRecognizedCertificate.Value.Drivers.NodeId = idDrivers;

				var DriversLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateGenericDataEdit.grdDrivers") { Id = "DriversLabel", Controller = this, Text = idDrivers.Label };

				_grdDrivers.AssociatedLabel = DriversLabel;
				// The grid is published under the same key as its Id, matching the text boxes'
				// convention.
				ViewData["grdDrivers"] = _grdDrivers;
			}
		}
		#endregion
		
		#endregion	
		}
    }
