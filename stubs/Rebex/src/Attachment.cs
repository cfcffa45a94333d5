// Stand-in for Rebex.Mail.Attachment (Rebex mail library): one attachment of a loaded MailMessage; MimeKit decodes its content.
using System.IO;
using MimeKit;

namespace Rebex.Mail
{
    public class Attachment
    {
        readonly MimeEntity czesc;

        internal Attachment(MimeEntity czesc)
        {
            this.czesc = czesc;
        }

        public string FileName
        {
            get { return czesc.ContentDisposition?.FileName ?? czesc.ContentType.Name ?? ""; }
        }

        public void Save(string path)
        {
            using (FileStream plik = File.Create(path))
            {
                if (czesc is MimePart mimePart)
                    mimePart.Content.DecodeTo(plik);
                else if (czesc is MessagePart messagePart)
                    messagePart.Message.WriteTo(plik);
            }
        }
    }
}
