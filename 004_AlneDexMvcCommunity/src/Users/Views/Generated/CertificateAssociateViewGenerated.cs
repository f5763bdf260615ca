/*
 * Abstract base for the certificate association page, typed to CertificateAssociateModel. OnInit
 * runs the base initialization and then InitControls, which takes each form element out of
 * ViewData by key and stores it in a protected field. The elements are a user selector, upload,
 * cancel and save buttons, labelled text and date boxes for the certificate's details, a screen
 * number span and a help link.
 */
namespace AlneDex.Mvc.Community.Users.Views.Generated 
{
    using System;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
		using Fenlalio.CommonLibrary.MvcLib.Views;
		using AlneDex.Mvc.Community.Users.Models;
		
    public abstract class CertificateAssociateViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Users.Models.CertificateAssociateModel>
    {
        protected   MVCViewForm _frmMainForm ;
		/// <summary>
		/// Labels and inputs come in pairs named after the same certificate detail, such as
		/// lblCertificateSubject with txtCertificateSubject.
		/// </summary>
		protected   MVCViewLabel _lblCertificateUser ;
		protected   MVCViewSelect _selCertificateUser ;
		protected   MVCViewButton _btnCertificateUpload ;
		protected   MVCViewLabel _lblCertificateThumbPrint ;
		protected   MVCViewTextBox _txtCertificateThumbPrint ;
		protected   MVCViewLabel _lblCertificateSubject ;
		protected   MVCViewTextBox _txtCertificateSubject ;
		protected   MVCViewLabel _lblCertificateIssuer ;
		protected   MVCViewTextBox _txtCertificateIssuer ;
		protected   MVCViewLabel _lblCertificateSerialNumber ;
		protected   MVCViewTextBox _txtCertificateSerialNumber ;
		protected   MVCViewLabel _lblCertificateValidFrom ;
		/// <summary>
		/// The validity bounds are date-time boxes, while the other certificate details are text
		/// boxes.
		/// </summary>
		protected   MVCViewDateTimeBox _dtmbCertificateValidFrom ;
		protected   MVCViewLabel _lblCertificateValidTo ;
		protected   MVCViewDateTimeBox _dtmbCertificateValidTo ;
		protected   MVCViewLabel _lblCertificateUsage ;
		protected   MVCViewTextBox _txtCertificateUsage ;
		protected   MVCViewButton _btnCertificateCancel ;
		protected   MVCViewButton _btnCertificateSave ;
		protected   MVCViewSpan _spnScreenNumber ;
		protected   MVCViewLink _lnkHelp ;
		protected override void OnInit(EventArgs e) { 

				base.OnInit(e);
				
				InitControls(); 
    
		}
		
		/// <summary>
		/// Each key is the field name without the underscore. A key absent from ViewData leaves its
		/// field null, and an element of another type makes its cast throw InvalidCastException.
		/// Since the method is virtual, a subclass can override it to bind more elements and call
		/// the base to keep these.
		/// </summary>
		protected virtual void InitControls() { 
				_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
				
				_lblCertificateUser = (MVCViewLabel)ViewData["lblCertificateUser"];
				
				_selCertificateUser = (MVCViewSelect)ViewData["selCertificateUser"];
				
				_btnCertificateUpload = (MVCViewButton)ViewData["btnCertificateUpload"];
				
				_lblCertificateThumbPrint = (MVCViewLabel)ViewData["lblCertificateThumbPrint"];
				
				_txtCertificateThumbPrint = (MVCViewTextBox)ViewData["txtCertificateThumbPrint"];
				
				_lblCertificateSubject = (MVCViewLabel)ViewData["lblCertificateSubject"];
				
				_txtCertificateSubject = (MVCViewTextBox)ViewData["txtCertificateSubject"];
				
				_lblCertificateIssuer = (MVCViewLabel)ViewData["lblCertificateIssuer"];
				
				_txtCertificateIssuer = (MVCViewTextBox)ViewData["txtCertificateIssuer"];
				
				_lblCertificateSerialNumber = (MVCViewLabel)ViewData["lblCertificateSerialNumber"];
				
				_txtCertificateSerialNumber = (MVCViewTextBox)ViewData["txtCertificateSerialNumber"];
				
				_lblCertificateValidFrom = (MVCViewLabel)ViewData["lblCertificateValidFrom"];
				
				_dtmbCertificateValidFrom = (MVCViewDateTimeBox)ViewData["dtmbCertificateValidFrom"];
				
				_lblCertificateValidTo = (MVCViewLabel)ViewData["lblCertificateValidTo"];
				
				_dtmbCertificateValidTo = (MVCViewDateTimeBox)ViewData["dtmbCertificateValidTo"];
				
				_lblCertificateUsage = (MVCViewLabel)ViewData["lblCertificateUsage"];
				
				_txtCertificateUsage = (MVCViewTextBox)ViewData["txtCertificateUsage"];
				
				_btnCertificateCancel = (MVCViewButton)ViewData["btnCertificateCancel"];
				
				_btnCertificateSave = (MVCViewButton)ViewData["btnCertificateSave"];
				
				_spnScreenNumber = (MVCViewSpan)ViewData["spnScreenNumber"];
				
				_lnkHelp = (MVCViewLink)ViewData["lnkHelp"];
				
		}
	
    }
}
