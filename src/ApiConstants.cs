using System;

namespace App
{
    /// <summary>The account service's answer to a duplicate check.</summary>
    public sealed class ReviewPage
    {
        public object Result { get; set; }
    }

    /// <summary>The program's client of the maker's account service.</summary>
    internal static class ApiConstants
    {
        public static bool SignUp(string id, string pwd, string pwdConfirm, string name, string phone, string email)
        {
            throw new NotImplementedException();
        }

        public static string RequestPhoneAuth(string phone)
        {
            throw new NotImplementedException();
        }

        public static ReviewPage CheckIdDuplicate(string id)
        {
            throw new NotImplementedException();
        }

        public static ReviewPage CheckEmailDuplicate(string email)
        {
            throw new NotImplementedException();
        }
    }
}
