// Stand-in for Rebex.Mail.MailMessage (Rebex mail library): loads a MIME message from bytes; the parsing is MimeKit's.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MimeKit;

namespace Rebex.Mail
{
    public class MailMessage
    {
        MimeMessage wiadomosc = new MimeMessage();

        public void Load(byte[] data)
        {
            wiadomosc = MimeMessage.Load(new MemoryStream(data));
        }

        public List<Attachment> Attachments
        {
            get { return wiadomosc.Attachments.Select(czesc => new Attachment(czesc)).ToList(); }
        }
    }
}
