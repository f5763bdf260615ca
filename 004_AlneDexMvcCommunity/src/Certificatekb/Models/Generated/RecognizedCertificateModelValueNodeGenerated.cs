/*
 * Gives RecognizedCertificateModelValueNode an abstract, serializable base over
 * MVCEntityModelValueNodeBase, with two constructors that only forward to the base.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Certificatekb.Models;

    [Serializable]    
    public abstract class RecognizedCertificateModelValueNodeGenerated : MVCEntityModelValueNodeBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateModel> {
    	/// <summary>
    	/// Implicitly calls the base's parameterless constructor and does nothing else.
    	/// </summary>
    	public RecognizedCertificateModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// Hands the given model straight to the base constructor; no null check is made here.
		/// </summary>
		public RecognizedCertificateModelValueNodeGenerated(RecognizedCertificateModel value) : base(value)
		{
		}
	}
}
