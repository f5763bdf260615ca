namespace AlneDex.Mvc.Community.Users.Controllers
{
    /// <summary>
    /// Represents the AdminIpsManagementController.
    /// </summary>
    public class AdminIpsManagementController : AlneDex.Mvc.Community.Users.Controllers.Generated.AdminIpsManagementControllerGenerated
    {
        #region Constructor

		/// <summary>
		/// Default Constructor
		/// </summary>
		public AdminIpsManagementController() 
		{
		}
	#endregion //Constructor
    }
}
