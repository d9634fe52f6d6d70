// Part of the stand-in for the remote job service (see Program.cs).
using System;
using System.IO;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;

namespace Ixritra.Service.Saasi.StandIn
{
    /// <summary>
    /// MTOM encoding for the stand-in's endpoint. Mono's client sends its multipart boundary in the
    /// body rather than in the HTTP header, which Mono's own MTOM encoder can't read; this one reads
    /// the MIME headers from the body when the header has no boundary, and answers in the standard
    /// form, with the boundary, start and start-info in the HTTP Content-Type.
    /// </summary>
    internal class MtomEncodingBindingElement : MessageEncodingBindingElement
    {
        public override MessageVersion MessageVersion
        {
            get { return MessageVersion.Soap12WSAddressing10; }
            set { throw new NotSupportedException(); }
        }

        public override MessageEncoderFactory CreateMessageEncoderFactory()
        {
            return new Factory();
        }

        public override BindingElement Clone()
        {
            return new MtomEncodingBindingElement();
        }

        public override IChannelListener<TChannel> BuildChannelListener<TChannel>(BindingContext context)
        {
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelListener<TChannel>();
        }

        public override bool CanBuildChannelListener<TChannel>(BindingContext context)
        {
            return context.CanBuildInnerChannelListener<TChannel>();
        }

        private class Factory : MessageEncoderFactory
        {
            private readonly MessageEncoder encoder = new Encoder();

            public override MessageEncoder Encoder { get { return encoder; } }

            public override MessageVersion MessageVersion { get { return MessageVersion.Soap12WSAddressing10; } }
        }

        private class Encoder : MessageEncoder
        {
            private readonly string boundary = "uuid:" + Guid.NewGuid();
            private const string StartUri = "http://tempuri.org/0";

            public override string ContentType
            {
                get
                {
                    return "multipart/related; type=\"application/xop+xml\"; boundary=\"" + boundary +
                        "\"; start=\"<" + StartUri + ">\"; start-info=\"application/soap+xml\"";
                }
            }

            public override string MediaType { get { return "multipart/related"; } }

            public override MessageVersion MessageVersion { get { return MessageVersion.Soap12WSAddressing10; } }

            public override bool IsContentTypeSupported(string contentType)
            {
                return true;
            }

            public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType)
            {
                var bytes = new byte[buffer.Count];
                Array.Copy(buffer.Array, buffer.Offset, bytes, 0, buffer.Count);
                bufferManager.ReturnBuffer(buffer.Array);
                return ReadMessage(new MemoryStream(bytes), int.MaxValue, contentType);
            }

            public override Message ReadMessage(Stream stream, int maxSizeOfHeaders, string contentType)
            {
                // Without a boundary in the HTTP header, the reader takes the MIME headers from the body.
                if (contentType != null && contentType.IndexOf("boundary", StringComparison.OrdinalIgnoreCase) < 0)
                    contentType = null;
                var reader = XmlDictionaryReader.CreateMtomReader(stream, new[] { Encoding.UTF8 }, contentType, XmlDictionaryReaderQuotas.Max);
                return Message.CreateMessage(reader, maxSizeOfHeaders, MessageVersion);
            }

            public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset)
            {
                using (var stream = new MemoryStream())
                {
                    WriteMessage(message, stream);
                    var body = stream.ToArray();
                    var buffer = bufferManager.TakeBuffer(body.Length + messageOffset);
                    Array.Copy(body, 0, buffer, messageOffset, body.Length);
                    return new ArraySegment<byte>(buffer, messageOffset, body.Length);
                }
            }

            public override void WriteMessage(Message message, Stream stream)
            {
                var writer = XmlDictionaryWriter.CreateMtomWriter(stream, Encoding.UTF8, int.MaxValue,
                    "application/soap+xml", boundary, StartUri, false, false);
                message.WriteMessage(writer);
                writer.Flush();
            }
        }
    }
}
