using System.Web.Util;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: Xunit.TestFramework("Garvevio.Tests.TestHost", "Garvevio.Tests")]

namespace Garvevio.Tests
{
    /// <summary>
    /// xunit's own framework, with one step first: in the runner's test AppDomain, Mono's System.Web
    /// swaps in its web configuration system the first time HttpUtility picks its encoder, and from
    /// then on ConfigurationManager no longer reads this assembly's config file (a plain Mono process
    /// is not affected). Giving HttpUtility its default encoder up front keeps the config readable.
    /// </summary>
    public class TestHost : XunitTestFramework
    {
        public TestHost(IMessageSink messageSink) : base(messageSink)
        {
            HttpEncoder.Current = new HttpEncoder();
        }
    }
}
