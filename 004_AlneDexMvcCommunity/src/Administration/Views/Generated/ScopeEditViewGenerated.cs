/*
 * Binds a view page typed to ScopeEditModel to twenty-two controls that the controller stores in
 * ViewData, each under a key equal to its field name without the leading underscore. OnInit runs
 * the base initialization and then InitControls, which copies each entry into a protected field.
 * Markup and subclass code then read these fields instead of indexing ViewData themselves.
 */
using System;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Administration.Views.Generated
{
    /// <summary>
    /// Defines the scope edit view generated base class.
    /// </summary>
    public abstract class ScopeEditViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Administration.Models.ScopeEditModel>
    {
        protected MVCViewForm _frmMainForm;

        protected MVCViewSpan _spnPageTitle;

        protected MVCViewLink _lnkBackToManagement;

        /// <summary>
        /// The top save buttons and the lower _btnSave and _btnSaveAndBack come from distinct keys,
        /// so each pair is filled independently of the other.
        /// </summary>
        protected MVCViewButton _btnTopSaveAndBack;

        protected MVCViewButton _btnTopSave;

        /// <summary>
        /// Every input has its own label field read from a separate key, so a label can be present
        /// while its input is null, or the reverse.
        /// </summary>
        protected MVCViewLabel _lblName;

        protected MVCViewTextBox _txtName;

        protected MVCViewLabel _lblCode;

        protected MVCViewTextBox _txtCode;

        protected MVCViewLabel _lblDescription;

        protected MVCViewTextBox _txtDescription;

        protected MVCViewLabel _lblMarket;

        /// <summary>
        /// Market, portal and company are select controls, unlike the three text boxes above them.
        /// </summary>
        protected MVCViewSelect _selMarket;

        protected MVCViewLabel _lblPortal;

        protected MVCViewSelect _selPortal;

        protected MVCViewLabel _lblCompany;

        protected MVCViewSelect _selCompany;

        protected MVCViewButton _btnSave;

        protected MVCViewButton _btnCancel;

        protected MVCViewButton _btnSaveAndBack;

        protected MVCViewSpan _spnScreenNumber;

        protected MVCViewLink _lnkHelp;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// Each line casts whatever ViewData holds for its key. A missing key leaves only that
        /// field null, while an entry of the wrong type throws InvalidCastException and stops the
        /// remaining assignments. An override should call this base version, or all twenty-two
        /// fields stay unset.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
            _spnPageTitle = (MVCViewSpan) ViewData["spnPageTitle"];
            _lnkBackToManagement = (MVCViewLink) ViewData["lnkBackToManagement"];
            _btnTopSaveAndBack = (MVCViewButton) ViewData["btnTopSaveAndBack"];
            _btnTopSave = (MVCViewButton) ViewData["btnTopSave"];
            _lblName = (MVCViewLabel) ViewData["lblName"];
            _txtName = (MVCViewTextBox) ViewData["txtName"];
            _lblCode = (MVCViewLabel) ViewData["lblCode"];
            _txtCode = (MVCViewTextBox) ViewData["txtCode"];
            _lblDescription = (MVCViewLabel) ViewData["lblDescription"];
            _txtDescription = (MVCViewTextBox) ViewData["txtDescription"];
            _lblMarket = (MVCViewLabel) ViewData["lblMarket"];
            _selMarket = (MVCViewSelect) ViewData["selMarket"];
            _lblPortal = (MVCViewLabel) ViewData["lblPortal"];
            _selPortal = (MVCViewSelect) ViewData["selPortal"];
            _lblCompany = (MVCViewLabel) ViewData["lblCompany"];
            _selCompany = (MVCViewSelect) ViewData["selCompany"];
            _btnSave = (MVCViewButton) ViewData["btnSave"];
            _btnCancel = (MVCViewButton) ViewData["btnCancel"];
            _btnSaveAndBack = (MVCViewButton) ViewData["btnSaveAndBack"];
            _spnScreenNumber = (MVCViewSpan) ViewData["spnScreenNumber"];
            _lnkHelp = (MVCViewLink) ViewData["lnkHelp"];
        }
    }
}
