using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace GALVAVIK.Utils
{
    // *** Warning this is not a real random key - it's static
    // *** And you're probably better off not hardcoding it
    // *** and using a user key instead, to make it unique for each install
    public class GALVAVIKEncrypt
    {
        /// <summary>
        /// Data encrypted under one value of this field decrypts only under the same value. The
        /// field is public and writable, so changing it at runtime leaves earlier data unreadable.
        /// </summary>
        public static string Key = "!blowFish(VIZCAD**)";

        /// <summary>
        /// Encrypts a byte[] value and returns the encrypted
        /// result as a byte array
        /// </summary>
        /// <param name="InputString">Bytes to encrypt. cannot be null.</param>
        /// <param name="EncryptionKey">Any string. Cannot be null.</param>                
        /// <returns></returns>
        public static byte[] EncryptBytes(byte[] InputString, string EncryptionKey)
        {
            // *** Input value cannot be null
            if (InputString == null || InputString.Length == 0)
                throw new ArgumentNullException();

            // *** Get Encryption key
            byte[] bKey = new byte[24];
            // Pads with spaces to 24 characters, then keeps the first 24 ASCII bytes. "abc"
            // becomes those three bytes plus 21 spaces, longer keys are cut at 24, and non-ASCII
            // characters become '?'. A null key throws NullReferenceException here.
            Array.Copy(Encoding.ASCII.GetBytes(EncryptionKey.PadRight(bKey.Length)), bKey, bKey.Length);

            // *** Initialize the encryption engine
            MemoryStream ms = new MemoryStream();
            // The defaults are CBC mode with PKCS7 padding, which set the block and padding
            // behaviour relied on below.
            TripleDES algorithm = TripleDES.Create();
            // The same 24 bytes serve as both key and IV, so every decrypt method here must derive
            // them exactly this way.
            CryptoStream encStream = new CryptoStream(ms, algorithm.CreateEncryptor(bKey, bKey), CryptoStreamMode.Write);

            encStream.Write(InputString, 0, InputString.Length);
            // Emits the final padded block; without it the last partial block never reaches ms.
            // Output length is rounded up to a multiple of 8 bytes.
            encStream.FlushFinalBlock();

            return ms.ToArray();
        }

        /// <summary>
        /// Encrypts a string and returns the encrypted
        /// result as a byte array
        /// </summary>
        /// <param name="DecryptString">String to encrypt. cannot be null.</param>
        /// <param name="EncryptionKey">Any string. Cannot be null.</param>                
        /// <returns></returns>
        public static byte[] EncryptBytes(string DecryptString, string EncryptionKey)
        {
            // *** Input value cannot be null
            if (DecryptString == null || DecryptString.Length == 0)
                throw new ArgumentNullException();

            // UTF-16 gives two bytes per character, so the decrypted bytes must be decoded with
            // Encoding.Unicode. Empty strings are rejected like null, with ArgumentNullException.
            return EncryptBytes(Encoding.Unicode.GetBytes(DecryptString), EncryptionKey);
        }

        /// <summary>
        /// Decrypts a byte[] value that has been encrypted with EncryptBytes
        /// </summary>
        /// <param name="DecryptBuffer">Byte[] array to decrypt. Cannot be null.</param>
        /// <param name="EncryptionKey">Any string. Cannot be null.</param>        
        /// <returns></returns>
        public static byte[] DecryptBytes(byte[] DecryptBuffer, string EncryptionKey)
        {
            // *** Input value cannot be null
            if (DecryptBuffer == null || DecryptBuffer.Length == 0)
                throw new ArgumentNullException();

            // *** Get and prep the Encryption key
            byte[] bKey = new byte[24];
            Array.Copy(Encoding.ASCII.GetBytes(EncryptionKey.PadRight(bKey.Length)), bKey, bKey.Length);

            // *** Initialize the crypto engine
            MemoryStream ms = new MemoryStream();
            TripleDES algorithm = TripleDES.Create();
            CryptoStream encStream = new CryptoStream(ms, algorithm.CreateDecryptor(bKey, bKey), CryptoStreamMode.Write);

            encStream.Write(DecryptBuffer, 0, (int)DecryptBuffer.Length);
            // Strips the padding here. A wrong key or truncated buffer usually throws
            // CryptographicException at this point instead of returning bytes.
            encStream.FlushFinalBlock();

            return ms.ToArray();
        }



        /// <summary>
        /// Decrypts a base64 string that holds encrypted bytes
        /// </summary>
        /// <param name="DecryptString">Base64 string to decrypt. Cannot be null.</param>
        /// <param name="EncryptionKey">Any string. Cannot be null.</param>        
        /// <returns>Decrypted bytes</returns>
        public static byte[] DecryptBytes(string DecryptString, string EncryptionKey)
        {
            // *** Input value cannot be null
            if (DecryptString == null || DecryptString.Length == 0)
                throw new ArgumentNullException();

            // *** Get Encryption key
            byte[] bKey = new byte[24];
            Array.Copy(Encoding.ASCII.GetBytes(EncryptionKey.PadRight(bKey.Length)), bKey, bKey.Length);

            // *** Initialize the crypto engine
            MemoryStream ms = new MemoryStream();
            TripleDES algorithm = TripleDES.Create();
            CryptoStream encStream = new CryptoStream(ms, algorithm.CreateDecryptor(bKey, bKey), CryptoStreamMode.Write);


            // Throws FormatException when the text is not valid base64.
            byte[] buffer = Convert.FromBase64String(DecryptString);

            encStream.Write(buffer, 0, buffer.Length);
            encStream.FlushFinalBlock();

            return ms.ToArray();
        }



        /// <summary>
        /// Encrypts a string using Triple DES encryption.
        /// </summary>
        /// <param name="InputString">String to encrypt. cannot be null.</param>
        /// <param name="EncryptionKey">Any string. Cannot be null.</param>                
        /// <returns></returns>
        public static string EncryptString(string InputString, string EncryptionKey)
        {
            // *** Input value cannot be null
            if (InputString == null || InputString.Length == 0)
                throw new ArgumentNullException();

            // *** Get Encryption key
            byte[] bKey = new byte[24];
            Array.Copy(Encoding.ASCII.GetBytes(EncryptionKey.PadRight(bKey.Length)), bKey, bKey.Length);

            // *** Initialize the encryption engine
            MemoryStream ms = new MemoryStream();
            TripleDES algorithm = TripleDES.Create();
            CryptoStream encStream = new CryptoStream(ms, algorithm.CreateEncryptor(bKey, bKey), CryptoStreamMode.Write);


            // *** Convert string to byte array
            byte[] bInput = Encoding.Unicode.GetBytes(InputString);

            // *** write the byte array into the crypto stream
            // *** (it's actually in the MemoryStream now)
            encStream.Write(bInput, 0, bInput.Length);
            // A 10-character string is 20 bytes, padded to 24 bytes, which becomes 32 base64
            // characters.
            encStream.FlushFinalBlock();

            // *** Get the bytes from the memory stream
            // *** and turn into a base 64 string for easier display/persistence
            return Convert.ToBase64String(ms.ToArray());
        }

        /// <summary>
        /// Decrypts a string that has been encrypted using the EncryptString method.
        /// </summary>
        /// <param name="DecryptString">String property to decrypt. cannot be null.</param>
        /// <param name="EncryptionKey">Any string. Cannot be null.</param>        
        /// <returns>Decrypted string</returns>
        public static string DecryptString(string DecryptString, string EncryptionKey)
        {
            // *** Input value cannot be null
            if (DecryptString == null || DecryptString.Length == 0)
                throw new ArgumentNullException();

            // *** Get Encryption key
            byte[] bKey = new byte[24];
            Array.Copy(Encoding.ASCII.GetBytes(EncryptionKey.PadRight(bKey.Length)), bKey, bKey.Length);

            // *** Initialize the crypto engine
            MemoryStream ms = new MemoryStream();
            TripleDES algorithm = TripleDES.Create();
            CryptoStream encStream = new CryptoStream(ms, algorithm.CreateDecryptor(bKey, bKey), CryptoStreamMode.Write);


            // *** Turn input string back into binary array
            byte[] buffer = Convert.FromBase64String(DecryptString);

            // *** This time we write directly into the output stream
            encStream.Write(buffer, 0, buffer.Length);
            encStream.FlushFinalBlock();

            // *** And turn it back into a string
            UnicodeEncoding unicodeEncoding = new UnicodeEncoding();
            // Must stay the same encoding as EncryptString uses, or the text comes back garbled.
            return unicodeEncoding.GetString(ms.ToArray());
        }

    }
}
