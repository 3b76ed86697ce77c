using System;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace App
{
    /// <summary>The account service's answer to a duplicate check.</summary>
    public sealed class CheckResponse
    {
        public object Result { get; set; }
    }

    /// <summary>
    /// The program's client of the maker's account service, at the address of the setting HomePageUrl.
    /// Each request posts its fields as JSON and the service answers {"Result": ...}.
    /// </summary>
    internal static class AccountClient
    {
        public static bool SignUp(string id, string pwd, string pwdConfirm, string name, string phone, string email)
        {
            JObject answer = Post("api/account/sign-up", new { id, pwd, pwdConfirm, name, phone, email });
            return answer != null && (string)answer["Result"] == "OK";
        }

        public static string RequestPhoneAuth(string phone)
        {
            JObject answer = Post("api/account/phone-auth", new { phone });
            return (string)answer?["Result"] ?? string.Empty;
        }

        public static CheckResponse CheckIdDuplicate(string id)
        {
            return Check("api/account/check-id", new { id });
        }

        public static CheckResponse CheckEmailDuplicate(string email)
        {
            return Check("api/account/check-email", new { email });
        }

        // "OK" when the value is free, "DUPLICATE" when it is taken, "ERROR" when the service gave no answer.
        private static CheckResponse Check(string path, object fields)
        {
            JObject answer = Post(path, fields);
            return new CheckResponse { Result = (string)answer?["Result"] ?? "ERROR" };
        }

        // The service's answer, or null when it can't be reached or refuses the request.
        private static JObject Post(string path, object fields)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    string text = client.UploadString(new Uri(new Uri(AppState.HomePageUrl), path), JsonConvert.SerializeObject(fields));
                    return JObject.Parse(text);
                }
            }
            catch (WebException)
            {
                return null;
            }
        }
    }
}
