using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.EvaluationManagement.Services.Contracts.Teams;

namespace AlneDex.EvaluationManagement.Services.Contracts.Teams
{
    /// <summary>
    ///     <c>TeamsServiceClientGenerated</c>, implements the Teams service contract client side.
    /// </summary>
    public abstract class TeamsServiceClientGenerated : ServiceClientBase<ITeamsService>, ITeamsService
    {
        /// <summary>
        ///     Default constructor.
        /// </summary>
        public TeamsServiceClientGenerated() 
        { }

        /// <summary>
        ///     Constructor that takes an endpoint configuration name.
        /// </summary>
        /// <param name="endpointConfigurationName">Endpoint name for configuration to use.</param>
        public TeamsServiceClientGenerated(string endpointConfigurationName)
            : base(endpointConfigurationName)
        { }

        /// <summary>
        ///     Constructor with address param.
        /// </summary>
        /// <param name="address">Instance of EndpointAddress.</param>
        public TeamsServiceClientGenerated(EndpointAddress address)
            : base(address)
        { }

        /// <summary>
        ///     Constructor that takes endpointname and address.
        /// </summary>
        /// <param name="endpointName">Endpoint name for configuration to use.</param>
        /// <param name="address">Instance of EndpointAddress.</param>
        public TeamsServiceClientGenerated(string endpointName, EndpointAddress address)
            : base(endpointName, address)
        { }

        /// <summary>
        ///     Constructor that takes address and binding.
        /// </summary>
        /// <param name="address">Instance of EndpointAddress.</param>
        /// <param name="binding">Instance of Binding.</param>
        public TeamsServiceClientGenerated(EndpointAddress address, Binding binding)
            : base(address, binding)
        { }


        public virtual InitEvaluationTeamEditModelResponseMessage InitEvaluationTeamEditModel(InitEvaluationTeamEditModelRequestMessage request)
        {
            // BeforeRequest sits inside the try block. If it throws, OnError and AfterRequest
            // still run for the same operation name.
            try
            {
                Channel.BeforeRequest("EvaluationManagement.Teams.InitEvaluationTeamEditModel", request);
                // The service result is returned only after the finally block has run, so
                // AfterRequest always comes before the caller sees the response.
                return Channel.Service.InitEvaluationTeamEditModel(request);
            }
            catch (Exception ex)
            {
                // OnError runs before AfterRequest. On a failure both hooks fire, and in that
                // order.
                Channel.OnError("EvaluationManagement.Teams.InitEvaluationTeamEditModel", request, ex);
                // A bare throw rethrows the original exception with its stack trace. Using "throw
                // ex" would reset the trace the caller and OnError rely on.
                throw;
            }
            finally
            {
                // Runs on both success and failure. Handlers must not assume the call succeeded.
                Channel.AfterRequest("EvaluationManagement.Teams.InitEvaluationTeamEditModel", request);
            }
        }
        public virtual InitEvaluationTeamManagementModelResponseMessage InitEvaluationTeamManagementModel(InitEvaluationTeamManagementModelRequestMessage request)
        {
            try
            {
                // The name string must match in BeforeRequest, OnError and AfterRequest, so the
                // hooks can pair up the three reports for one call. Keep all three in step if the
                // operation is renamed.
                Channel.BeforeRequest("EvaluationManagement.Teams.InitEvaluationTeamManagementModel", request);
                return Channel.Service.InitEvaluationTeamManagementModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("EvaluationManagement.Teams.InitEvaluationTeamManagementModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("EvaluationManagement.Teams.InitEvaluationTeamManagementModel", request);
            }
        }
        /// <summary>
        /// Follows the same Before/OnError/After pattern as the other operations. The method is
        /// virtual, so a subclass can add behavior around the remote call without changing the
        /// reporting order.
        /// </summary>
        public virtual InitSelectEvaluationTeamModelResponseMessage InitSelectEvaluationTeamModel(InitSelectEvaluationTeamModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("EvaluationManagement.Teams.InitSelectEvaluationTeamModel", request);
                return Channel.Service.InitSelectEvaluationTeamModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("EvaluationManagement.Teams.InitSelectEvaluationTeamModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("EvaluationManagement.Teams.InitSelectEvaluationTeamModel", request);
            }
        }
        /// <summary>
        /// Request and response types come from the marketplace tendering-support contracts, not
        /// this namespace. Changes to those types also change this operation's wire format.
        /// </summary>
        public virtual AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationTeamSearchResponseMessage EvaluationTeamSearch(AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationTeamSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("EvaluationManagement.Teams.EvaluationTeamSearch", request);
                // Exceptions from the remote call go to the catch block, and only after that does
                // the finally block run.
                return Channel.Service.EvaluationTeamSearch(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("EvaluationManagement.Teams.EvaluationTeamSearch", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("EvaluationManagement.Teams.EvaluationTeamSearch", request);
            }
        }
    } // Service : Teams

    /// <summary>
    /// The class <c>TeamsServiceClient</c> communicates with the service by supplying a proxy class.
    /// It can also be used to dynamically host the service in a managed application.
    /// </summary>
    public class TeamsServiceClient : TeamsServiceClientGenerated
    {
        /// <summary>
        ///     Default constructor.
        /// </summary>
        public TeamsServiceClient() 
        { }

        /// <summary>
        ///     Constructor that takes an endpoint configuration name.
        /// </summary>
        /// <param name="endpointConfigurationName">Endpoint name for configuration to use.</param>
        public TeamsServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        { }

        /// <summary>
        ///     Constructor with address param.
        /// </summary>
        /// <param name="address">Instance of EndpointAddress.</param>
        public TeamsServiceClient(EndpointAddress address)
            : base(address)
        { }

        /// <summary>
        ///     Constructor that takes endpointname and address.
        /// </summary>
        /// <param name="endpointName">Endpoint name for configuration to use.</param>
        /// <param name="address">Instance of EndpointAddress.</param>
        public TeamsServiceClient(string endpointName, EndpointAddress address)
            : base(endpointName, address)
        { }

        /// <summary>
        ///     Constructor that takes address and binding.
        /// </summary>
        /// <param name="address">Instance of EndpointAddress.</param>
        /// <param name="binding">Instance of Binding.</param>
        public TeamsServiceClient(EndpointAddress address, Binding binding) 
            : base(address, binding)
        { }

    } // TeamsServiceClient

} // namespace AlneDex.EvaluationManagement.Services.Contracts.Teams
