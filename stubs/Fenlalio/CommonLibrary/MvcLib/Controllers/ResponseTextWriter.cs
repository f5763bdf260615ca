// Stand-in for the maker's framework: writes into the response of the request; disposing it
// (as the actions' using blocks do) leaves the response open for the rest of the answer.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System.IO;
    using System.Text;

    public class ResponseTextWriter : TextWriter
    {
        private readonly TextWriter response;

        public ResponseTextWriter(TextWriter response)
        {
            this.response = response;
        }

        public override Encoding Encoding => response.Encoding;

        public override void Write(char value) => response.Write(value);

        public override void Write(string value) => response.Write(value);

        public override void Write(char[] buffer, int index, int count) => response.Write(buffer, index, count);

        public override void Flush() => response.Flush();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                response.Flush();
        }
    }
}
