/*
 * Wraps each SOAP operation of the generated client in a static method that creates a fresh
 * client, sends the MD5 hash of the password instead of the plain text, runs the call with the
 * SynchronizationContext cleared, and then closes the client. Service replies are checked against
 * six fixed error codes by ValidateResponse, which writes a Polish message into the ref parameter
 * and returns false. Any exception aborts the client and reports a connection error that includes
 * the exception text. No state is shared between calls, so the methods can be called in any order.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Threading;
using Wspomagacz2.GarrivikService;
using Wspomagacz2.State;

namespace Wspomagacz2.ServiceClient
{
    public class GarrivikServiceClient
    {
        /// <summary>
        /// Returns true only when the reply matches none of the codes ValidateResponse knows, and
        /// error is left untouched on success. The file type is mapped through ConvertToGarrivik,
        /// so a type it does not handle is sent as an empty string.
        /// </summary>
        public static bool UploadDataToGarrivik(string password, int tourId, int round, FILE_TYPE type, string content, ref string error)
        {
            GarrivikServiceSoapClient client = new GarrivikServiceSoapClient();
            try
            {
                // The password is hashed inside the lambda, within the try, so a null password
                // throws there and is reported as a connection error.
                string result = WithoutUiContext(() => client.UploadFile(Md5Hash(password), tourId, round, ConvertToGarrivik.ConvertFileType(type), content));
                // Close runs only after a reply has arrived. On an exception the catch uses Abort,
                // since closing a faulted channel can throw again.
                client.Close();
                return ValidateResponse(result, ref error);
            }
            catch (Exception ex)
            {
                client.Abort();
                error = "Błąd połączenia z serwerem: " + ex;
                return false;
            }
        }

        public static bool CheckTour(string password, int tourId, ref string info)
        {
            GarrivikServiceSoapClient client = new GarrivikServiceSoapClient();
            try
            {
                string result = WithoutUiContext(() => client.GetTourInfo(Md5Hash(password), tourId));
                client.Close();

                // On an error code, info receives the Polish message. Otherwise info is
                // overwritten with the raw reply text, which is the tour information itself.
                if (!ValidateResponse(result, ref info))
                {
                    return false;
                }

                info = result;
                return true;
            }
            catch (Exception ex)
            {
                client.Abort();
                info = "Błąd połączenia z serwerem: " + ex;
                return false;
            }
        }

        /// <summary>
        /// Returns "" both on a known error code and on an exception, so the result alone cannot
        /// tell an empty comment from a failure. In those two cases error carries the message.
        /// </summary>
        public static string GetComment(string password, int tourId, int round, ref string error)
        {
            GarrivikServiceSoapClient client = new GarrivikServiceSoapClient();
            try
            {
                string result = WithoutUiContext(() => client.GetComment(Md5Hash(password), tourId, round));
                client.Close();

                if (!ValidateResponse(result, ref error))
                {
                    return "";
                }
                return result;
            }
            catch (Exception ex)
            {
                client.Abort();
                error = "Błąd połączenia z serwerem: " + ex;
                return "";
            }
        }

        public static bool SetComment(string password, int tourId, int round, string comment, ref string error)
        {
            GarrivikServiceSoapClient client = new GarrivikServiceSoapClient();
            try
            {
                string result = WithoutUiContext(() => client.SetComment(Md5Hash(password), tourId, round, comment));
                client.Close();
                return ValidateResponse(result, ref error);
            }
            catch (Exception ex)
            {
                client.Abort();
                error = "Błąd połączenia z serwerem: " + ex; 
                return false;
            }
        }

        public static bool AddComment(string password, int tourId, int round, string comment, bool addDate, bool atEnd, ref string error)
        {
            GarrivikServiceSoapClient client = new GarrivikServiceSoapClient();
            try
            {
                string result = WithoutUiContext(() => client.AddComment(Md5Hash(password), tourId, round, comment, addDate, atEnd));
                client.Close();
                return ValidateResponse(result, ref error);
            }
            catch (Exception ex)
            {
                client.Abort();
                error = "Błąd połączenia z serwerem: " + ex; 
                return false;
            }
        }

        /// <summary>
        /// This signature takes height before width, the reverse of the generated client's order.
        /// The call below passes them back in the client's order.
        /// </summary>
        public static bool AddPhoto(string password, int tourId, int round, string base64Photo, int height, int width, string subtitle, ref string error)
        {
            GarrivikServiceSoapClient client = new GarrivikServiceSoapClient();
            try
            {
                string result = WithoutUiContext(() => client.AddPhoto(Md5Hash(password), tourId, round, base64Photo, width, height, subtitle));
                client.Close();
                return ValidateResponse(result, ref error);
            }
            catch (Exception ex)
            {
                client.Abort();
                error = "Błąd połączenia z serwerem: " + ex;
                return false;
            }
        }

        private static string WithoutUiContext(Func<string> call)
        {
            // Mono's HttpWebRequest posts its continuations to the caller's SynchronizationContext,
            // which a blocking call from the UI thread never lets run: call without it.
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                return call();
            }
            finally
            {
                // The previous context is restored in finally, so the caller's thread gets its
                // context back even when the call throws.
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        /// <summary>
        /// Compares the whole reply, case-sensitively, against six exact codes. Any other string,
        /// including null or empty, counts as success.
        /// </summary>
        private static bool ValidateResponse(string serviceResult, ref string info)
        {
            if (serviceResult == "BRAK_TURNIEJU")
            {
                info = "Nie odnaleziono turnieju o podanym identyfikatorze.";
                return false;
            }
            if (serviceResult == "BRAK_LIVE")
            {
                info = "Nie aktywowano transmisji dla wybranego turnieju.";
                return false;
            }
            if (serviceResult == "BRAK_HASLA")
            {
                info = "Nie wprowadzono hasła na stronie GARRIVIK dla wybranego turnieju.";
                return false;
            }
            if (serviceResult == "BLAD_HASLA")
            {
                info = "Podano niepoprawne hasło.";
                return false;
            }
            if (serviceResult == "BRAK_RUND")
            {
                info = "Nie wprowadzono liczby rund dla wybranego turnieju.";
                return false;
            }
            if (serviceResult == "ZLA_RUNDA")
            {
                info = "Podany numer rundy jest większy niż liczba rund w turnieju.";
                return false; 
            }

            return true;
        }

        /// <summary>
        /// Builds uppercase hex of the MD5 of the UTF-8 bytes. The 16 hash bytes become 32
        /// characters: "x2" formats byte 0x0A as "0a", and ToUpper turns it into "0A".
        /// </summary>
        private static string Md5Hash(string input) 
        { 
            StringBuilder builder = new StringBuilder(); 
            MD5CryptoServiceProvider provider = new MD5CryptoServiceProvider();  
            byte[] hashBytes = provider.ComputeHash(new UTF8Encoding().GetBytes(input)); 
            foreach (byte b in hashBytes) 
            { 
                builder.Append(b.ToString("x2")); 
            } 

            return builder.ToString().ToUpper(); 
        } 
    }
}
