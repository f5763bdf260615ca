using System.ComponentModel;
using System.ServiceProcess; 

namespace AlneDex.WindowsServices.InboxErrorReader
{
    partial class InboxErrorReaderProjectInstaller
    {
        /// <summary>
        /// Required designer variable.
        /// </summary> 
        private System.ComponentModel.IContainer components = null;

        private ServiceProcessInstaller InboxErrorReaderProcessInstaller;
        private ServiceInstaller InboxErrorReaderInstaller;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.InboxErrorReaderProcessInstaller = new ServiceProcessInstaller();
            this.InboxErrorReaderInstaller = new ServiceInstaller(); 

            this.InboxErrorReaderProcessInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.InboxErrorReaderProcessInstaller.Password = null;
            this.InboxErrorReaderProcessInstaller.Username = null;

            this.InboxErrorReaderInstaller.ServiceName = "InboxErrorReaderService";
            this.InboxErrorReaderInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;

            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.InboxErrorReaderProcessInstaller,
            this.InboxErrorReaderInstaller});

        }

        #endregion
    }
}
