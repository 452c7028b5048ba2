// Stand-in for FlowGroup.Crypto, which no package registry serves: the members the data model
// loader calls. Reading only; the cipher itself is Portable.BouncyCastle's Blowfish (ECB, PKCS7
// padding, as `openssl enc -bf-ecb` writes it).
using System.IO;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.IO;
using Org.BouncyCastle.Crypto.Paddings;
using Org.BouncyCastle.Crypto.Parameters;

namespace FlowGroup.Crypto
{
    public enum BlowfishStreamMode
    {
        Read
    }

    /// <summary>
    /// Decrypts the stream it wraps while it is read.
    /// </summary>
    public class BlowfishStream : CipherStream
    {
        public BlowfishStream(Stream stream, byte[] key, BlowfishStreamMode mode)
            : base(stream, CreateDecryptor(key), null)
        {
        }

        private static IBufferedCipher CreateDecryptor(byte[] key)
        {
            var cipher = new PaddedBufferedBlockCipher(new BlowfishEngine(), new Pkcs7Padding());
            cipher.Init(false, new KeyParameter(key));
            return cipher;
        }
    }
}
