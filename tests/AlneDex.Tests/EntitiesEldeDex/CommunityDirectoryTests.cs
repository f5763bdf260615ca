/*
 * Hosts a small in-process WCF directory on loopback and checks that CompanyService and
 * UserService turn its answers into code-to-name pairs. The host is built and opened once before
 * the tests and closed after them, and both endpoints share one Directory instance. The two
 * contract interfaces carry the Community services' contract names and namespaces, so the clients'
 * messages match them. The directory answers from two fixed dictionaries, keeping the order in
 * which the codes were asked and leaving out any code it does not know.
 */
namespace AlneDex.Tests.EntitiesEldeDex
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.Entities.EldeDex;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;

    // Part 015's CompanyService and UserService: the names of companies and users by code, asked of the Community
    // companies and users services (here the tests' own directory, at the addresses App.config gives them).
    [TestFixture]
    public class CommunityDirectoryTests
    {
        /// <summary>
        /// Lives from Start to Stop, and every test in the fixture talks to this one host.
        /// </summary>
        private ServiceHost host;

        [OneTimeSetUp]
        public void Start()
        {
            // Each endpoint's relative name is appended to this base address. Passing an instance
            // makes WCF serve every call with that one object, which requires the Single instance
            // mode declared on Directory.
            host = new ServiceHost(new Directory(), new Uri("http://127.0.0.1:18093/"));
            host.AddServiceEndpoint(typeof(ICompanyNames), new BasicHttpBinding(), "Companies");
            host.AddServiceEndpoint(typeof(IUserNames), new BasicHttpBinding(), "Users");
            // Mono's WCF leaves an ambient transaction on the thread that opens a host: open it on another.
            System.Threading.Tasks.Task.Run(() => host.Open()).Wait();
        }

        [OneTimeTearDown]
        public void Stop()
        {
            host.Close();
        }

        [Test]
        public void CompanyNamesComeInTheServicesOrderWithoutTheUnknownCodes()
        {
            // The codes are asked as C2, NONE, C1, so the expected C2 then C1 shows that the order
            // is kept and that NONE, which the dictionary lacks, is dropped rather than returned
            // with an empty name.
            List<KeyValuePair<string, string>> names = new CompanyService().GetCompanyNamesByCodes(new List<string> { "C2", "NONE", "C1" });
            Assert.That(names.Select(n => n.Key + "=" + n.Value), Is.EqualTo(new[] { "C2=Second Company", "C1=First Company" }));
        }

        [Test]
        public void UserNamesAreTheDisplayNames()
        {
            List<KeyValuePair<string, string>> names = new UserService().GetUserNamesByCodes(new List<string> { "u1" });
            // Single also checks that exactly one pair comes back for the one code asked.
            Assert.That(names.Single().Value, Is.EqualTo("Una User"));
        }

        // The one operation of the Community companies service (ICompaniesService's name and namespace) that the directory answers.
        [ServiceContract(Name = "ICompaniesService", Namespace = "http://www.alnedex.example/community/Companies")]
        public interface ICompanyNames
        {
            /// <summary>
            /// Only this operation is declared, so it is the only one reachable through the
            /// Companies endpoint.
            /// </summary>
            [OperationContract]
            GetCompanyNamesByCodesResponseMessage GetCompanyNamesByCodes(GetCompanyNamesByCodesRequestMessage request);
        }

        // The one operation of the Community users service (IUsersService's name and namespace) that the directory answers.
        [ServiceContract(Name = "IUsersService", Namespace = "http://www.alnedex.example/community/Users")]
        public interface IUserNames
        {
            [OperationContract]
            GetUserNamesByCodesResponseMessage GetUserNamesByCodes(GetUserNamesByCodesRequestMessage request);
        }

        // The tests' Community directory: two companies and a user.
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
        private class Directory : ICompanyNames, IUserNames
        {
            private static readonly Dictionary<string, string> Companies = new Dictionary<string, string> { { "C1", "First Company" }, { "C2", "Second Company" } };
            private static readonly Dictionary<string, string> Users = new Dictionary<string, string> { { "u1", "Una User" } };

            /// <summary>
            /// Filters the asked codes by dictionary key before the indexer looks them up, so
            /// unknown codes are skipped instead of raising KeyNotFoundException; the result keeps
            /// the request's order.
            /// </summary>
            public GetCompanyNamesByCodesResponseMessage GetCompanyNamesByCodes(GetCompanyNamesByCodesRequestMessage request)
            {
                return new GetCompanyNamesByCodesResponseMessage
                {
                    QueryResult = new CustomListDataContract<GetCompanyNamesByCodesQueryResultSetDataContract>(request.QueryParameters.Codes.Where(Companies.ContainsKey)
                        .Select(c => new GetCompanyNamesByCodesQueryResultSetDataContract { CompanyCode = c, Name = Companies[c] })),
                };
            }

            /// <summary>
            /// Uses the same filtering as for companies, against the one-user dictionary, and fills
            /// DisplayName instead of Name.
            /// </summary>
            public GetUserNamesByCodesResponseMessage GetUserNamesByCodes(GetUserNamesByCodesRequestMessage request)
            {
                return new GetUserNamesByCodesResponseMessage
                {
                    QueryResult = new CustomListDataContract<GetUserNamesByCodesQueryResultSetDataContract>(request.QueryParameters.Codes.Where(Users.ContainsKey)
                        .Select(c => new GetUserNamesByCodesQueryResultSetDataContract { UserCode = c, DisplayName = Users[c] })),
                };
            }

            public CompanySearchQueryResponseMessage CompanySearchQuery(CompanySearchQueryRequestMessage request)
            {
                throw new NotSupportedException();
            }

            public CompanyDataElasticSearchResponseMessage CompanyDataElasticSearch(CompanyDataElasticSearchRequestMessage request)
            {
                throw new NotSupportedException();
            }

            public GetCompaniesInSearchViewByCodesResponseMessage GetCompaniesInSearchViewByCodes(GetCompaniesInSearchViewByCodesRequestMessage request)
            {
                throw new NotSupportedException();
            }

            public void Ping(PingRequestMessage request)
            {
            }

            public IntegrationTestResultDataContractCollection IntegrationTest()
            {
                throw new NotSupportedException();
            }
        }
    }
}
