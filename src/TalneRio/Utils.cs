/*
 * Gathers static helpers used elsewhere in the program. Encrypt and Decrypt are a pair that share
 * one fixed TripleDES key and IV, turning text into Base64 ciphertext and back. readRegistry and
 * writeRegistry share one per-user registry key. Serialize and Deserialize convert objects to and
 * from JSON with the data contract serializer, which Orders is marked up for.
 * getAmazonFromMarketplaceId yields a market index that modifyUrl uses to move a product link onto
 * a regional host. Encrypt, Decrypt, the registry helpers and sendEmailUsingSMTP catch their own
 * failures and return a fallback value or do nothing, instead of throwing.
 */
using System;
using System.Linq;
using System.Text;
using System.Net.Mail;
using System.Net;
using System.IO;
using System.Security.Cryptography;
using System.Runtime.Serialization.Json;
using Microsoft.Win32;

namespace TalneRio
{
    using TalneRio.Model;
    using System.Runtime.Serialization;

    /// <summary>
    /// Holds the array under a JSON member named orders, so Deserialize&lt;Orders&gt; can read an
    /// object of that shape.
    /// </summary>
    [DataContract]
    class Orders {
        [DataMember]
        public MyOrder[] orders;
    }

    static class Utils
    {
        /// <summary>
        /// Key and IV are shared by Encrypt and Decrypt; changing either one stops Decrypt from
        /// reading text that was encrypted before the change.
        /// </summary>
        private static readonly byte[] Key = Encoding.UTF8.GetBytes("KEY_PLACEHOLDER_");
        private static readonly byte[] IV = Encoding.UTF8.GetBytes("IV_PLACEHOLDER__");

        /// <summary>
        /// Returns null on any failure, including null Data, while Decrypt returns an empty string
        /// on failure, so callers must handle both.
        /// </summary>
        public static string Encrypt(string Data)
        {
            try
            {
                MemoryStream MemStream = new MemoryStream();
                TripleDESCryptoServiceProvider DES = new TripleDESCryptoServiceProvider();

                CryptoStream CryptStream = new CryptoStream(MemStream, DES.CreateEncryptor(Key, IV), CryptoStreamMode.Write);

                byte[] Buffer = Encoding.UTF8.GetBytes(Data);
                CryptStream.Write(Buffer, 0, Buffer.Length);
                CryptStream.FlushFinalBlock();

                // GetBuffer returns the whole backing array, which can be longer than the data, so
                // only the first Length bytes are encoded. Length is read before Close because
                // closing the crypto stream also closes MemStream, and Length throws after that.
                byte[] EncryptedBuffer = MemStream.GetBuffer();
                int Length = (int)MemStream.Length;

                CryptStream.Close();

                return Convert.ToBase64String(EncryptedBuffer, 0, Length);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Empty input gives an empty string. Input that is not Base64, or that does not decrypt
        /// with the shared Key and IV, also gives an empty string, because every exception is
        /// caught.
        /// </summary>
        public static string Decrypt(string data)
        {
            try
            {
                byte[] Buffer = Convert.FromBase64String(data);
                if (Buffer.Length == 0)
                    return "";

                MemoryStream MemStream = new MemoryStream(Buffer);
                TripleDESCryptoServiceProvider DES = new TripleDESCryptoServiceProvider();

                CryptoStream CryptStream = new CryptoStream(MemStream, DES.CreateDecryptor(Key, IV), CryptoStreamMode.Read);

                // StreamReader decodes the plaintext as UTF-8 by default, which matches the UTF-8
                // bytes that Encrypt writes.
                StreamReader CryptReader = new StreamReader(CryptStream);
                string decryptedData = CryptReader.ReadToEnd();

                CryptReader.Close();
                CryptStream.Close();

                return decryptedData;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Returns an empty string when the key or value is missing. It also returns one when the
        /// value is not a string, because the failed cast is caught.
        /// </summary>
        public static string readRegistry(string name)
        {
            try
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\TalneRio");
                if (registryKey != null)
                {
                    string ret = (string)registryKey.GetValue(name);
                    registryKey.Close();
                    if (ret != null)
                        return ret;
                }
            }
            catch
            {
            }

            return "";
        }

        /// <summary>
        /// Creates the key when it is absent and then reopens it for writing. Any failure, such as
        /// denied access, is silently dropped, so a write may not persist.
        /// </summary>
        public static void writeRegistry(string name, string value)
        {
            try
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\TalneRio", true);
                if (registryKey == null)
                {
                    Registry.CurrentUser.CreateSubKey("SOFTWARE\\TalneRio").Close();
                    registryKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\TalneRio", true);
                }

                registryKey.SetValue(name, value, RegistryValueKind.String);
                registryKey.Close();
            }
            catch
            {
            }
        }

        public static String GetClientSideHash(String data)
        {
            System.Security.Cryptography.SHA1CryptoServiceProvider sha1 = new System.Security.Cryptography.SHA1CryptoServiceProvider();
            // Appends a fixed salt to the text, hashes its UTF-8 bytes with SHA-1 and
            // Base64-encodes the 20-byte digest, giving 28 characters. Equal input always gives
            // equal output.
            return Convert.ToBase64String(sha1.ComputeHash(System.Text.Encoding.UTF8.GetBytes(data + "SALT_PLACEHOLDER")));
        }

        public static String Serialize<T>(T obj)
        {
            // Uses the object's runtime type rather than T, so a derived object is written with
            // its own members. A null obj throws NullReferenceException.
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(obj.GetType());
            MemoryStream ms = new MemoryStream();
            serializer.WriteObject(ms, obj);
            String retVal = Encoding.UTF8.GetString(ms.ToArray());
            ms.Dispose();
            return retVal;
        }

        public static DateTime FromUnixTime(this long unixTime)
        {
            var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // Treats the value as seconds and returns a UTC time, so 86400 gives midnight UTC one
            // day after the epoch.
            return epoch.AddSeconds(unixTime);
        }

        public static long ToUnixTime(this DateTime date)
        {
            var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // The subtraction ignores DateTimeKind, so a local time is counted as if it were UTC.
            // Convert.ToInt64 rounds fractional seconds to the nearest even value, so 2.5 seconds
            // becomes 2 and 3.5 becomes 4.
            return Convert.ToInt64((date - epoch).TotalSeconds);
        }

        public static T Deserialize<T>(String json)
        {
            MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(json));
            // Reads with T's data contract rather than a runtime type. The stream is closed here
            // only when ReadObject succeeds.
            T obj = (T)new DataContractJsonSerializer(typeof(T)).ReadObject(ms);
            ms.Close();
            ms.Dispose();
            return obj;
        }

        /// <summary>
        /// Returns false at once when an attachment is requested but its file is missing. Otherwise
        /// each attempt builds a fresh message and client, and any exception counts one retry. The
        /// loop stops when the count exceeds retryTime, so retryTime 2 allows three attempts, with
        /// a one-second pause after each of the first two failures.
        /// </summary>
        public static bool sendEmailUsingSMTP(string body, string to, string subject, string email, string login, string password, string smtpServer, int port, bool useSSL, bool useHtml, bool useAttachment, string attachment, int retryTime)
        {
            // A blank login falls back to the sender address.
            if (String.IsNullOrWhiteSpace(login)) login = email;
            bool success = false;
            if (useAttachment && !File.Exists(attachment) )
            {
                return false;
            }

            int retry = 0;
            SmtpClient smtpClient;
            NetworkCredential loginInfo;
            while (!success)
            {   
                try
                {
                    // Disposing the message also disposes its attachment, which releases the file
                    // before a retry opens it again.
                    using (MailMessage msg = new MailMessage())
                    {
                        loginInfo = new NetworkCredential(login, password);
                        msg.To.Add(to);
                        msg.Subject = subject;
                        msg.From = new MailAddress(email);
                        msg.IsBodyHtml = useHtml;
                        msg.Body = body;
                        if (useAttachment)
                        {
                            System.Net.Mail.Attachment a = new System.Net.Mail.Attachment(attachment);
                            msg.Attachments.Add(a);
                        }

                        using (smtpClient = new SmtpClient(smtpServer))
                        {
                            smtpClient.UseDefaultCredentials = false;
                            smtpClient.EnableSsl = useSSL;
                            smtpClient.Credentials = loginInfo;
                            smtpClient.Port = port;
                            smtpClient.Send(msg);
                        }
                        success = true;
                    }
                }
                catch 
                {
                    retry++;
                    if (retry > retryTime)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(1000);
                }
            }
            return success;
        }

        /// <summary>
        /// Maps a marketplace ID to the market index that modifyUrl understands. An unknown ID
        /// returns 0, and modifyUrl leaves the URL unchanged for that index.
        /// </summary>
        public static int getAmazonFromMarketplaceId(string marketplace)
        {
            switch (marketplace) { 
                case "ATVPDKIKX0DER":
                    return 0;
                case "A1F83G8C2ARO7P":
                    return 1;
                case "A2EUQ1WTGCTBG2":
                    return 2;
                case "A1PA6795UKMFR9":
                    return 3;
                case "A1VC38T7YXB528":
                    return 4;
                case "A13V1IB3VIYZZH":
                    return 5;
                case "AAHKV2X7AFYLW":
                    return 6;
                case "APJ6JRA9NG5V4":
                    return 7;
                case "A1RKKUPIHCS9HS":
                    return 8;
                case "A21TJRUUN4KGV":
                    return 0;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Returns the base seller site address for a marketplace ID. Several IDs share one
        /// address, and unknown IDs get the same address as the first case.
        /// </summary>
        public static string getSCAddressFromMarketplaceId(string marketplace)
        {
            switch (marketplace) {
                case "ATVPDKIKX0DER":
                case "A2EUQ1WTGCTBG2":
                    return "https://sellercentral.amazon.com";
                case "A1F83G8C2ARO7P":
                case "A1PA6795UKMFR9":
                case "A1RKKUPIHCS9HS":
                case "A13V1IB3VIYZZH":
                case "APJ6JRA9NG5V4":
                case "A21TJRUUN4KGV":
                    return "https://sellercentral.amazon.co.uk";
                case "A1VC38T7YXB528":
                    return "https://sellercentral.amazon.co.jp";
                case "AAHKV2X7AFYLW":
                    return "https://mai.amazon.cn";
                default:
                    return "https://sellercentral.amazon.com";
            }
        }

        /// <summary>
        /// Replaces only the exact, case-sensitive www host of the .com site. Market 0, or any
        /// value outside 1 to 8, returns the URL unchanged, as does a URL without that host.
        /// </summary>
        public static string modifyUrl(string url, int market)
        {
            switch (market)
            {
                case 1:
                    url = url.Replace("www.amazon.com", "www.amazon.co.uk");
                    break;
                case 2:
                    url = url.Replace("www.amazon.com", "www.amazon.ca");
                    break;
                case 3:
                    url = url.Replace("www.amazon.com", "www.amazon.de");
                    break;
                case 4:
                    url = url.Replace("www.amazon.com", "www.amazon.co.jp");
                    break;
                case 5:
                    url = url.Replace("www.amazon.com", "www.amazon.fr");
                    break;
                case 6:
                    url = url.Replace("www.amazon.com", "www.amazon.cn");
                    break;
                case 7:
                    url = url.Replace("www.amazon.com", "www.amazon.it");
                    break;
                case 8:
                    url = url.Replace("www.amazon.com", "www.amazon.es");
                    break;
            }

            return url;
        }
    }
}
