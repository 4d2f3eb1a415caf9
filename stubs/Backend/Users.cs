// Stand-in for the back-end service: sign-in (password, app key, social and Office 365 access
// tokens), preferences, passwords and one-time codes. Part of stubs/Backend.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Backend
{
    static partial class Program
    {
        static readonly Dictionary<double, JObject> Tokens = new Dictionary<double, JObject>();
        static readonly Random Rnd = new Random();
        // The identity provider stand-in hands out access tokens of this form.
        const string AccessTokenPrefix = "msal-stand-in:";

        static void RegisterUsers()
        {
            Op("user_isdatabaseonline", a => State != null, "User_IsDatabaseOnlineResult");
            Op("user_authorize", SignIn, "User_AuthorizeResult");
            Op("db_rad_authorize2", SignIn, "DB_Rad_Authorize2Result");
            Op("user_authorize_default", SignInByAppKey, "User_Authorize_DefaultResult");
            Op("db_authorizedefault", SignInByAppKey, "DB_AuthorizeDefaultResult");
            Op("db_authenticate", SignInByAppKey, "DB_AuthenticateResult");
            Op("user_authenticatecustomer", SignInAsCustomer, "User_AuthenticateCustomerResult");
            Op("user_getpreferences", Preferences, "User_GetPreferencesResult");
            Op("user_getuserpreference", Preferences, "User_GetUserPreferenceResult");
            Op("user_getOffice365Login", SocialLogin, "User_GetOffice365LoginResult");
            Op("socialPPP_getlogindetails", SocialLogin, "SocialPPP_GetLoginSignUpTokenDetailsResult");
            Op("authenticateusersocialnetwork", SocialLogin, "AuthenticateUserSocialNetworkResult");
            Op("user_sendpassword", SendPassword, "User_SendPasswordResult", "User_PasswordSendResult");
            Op("user_SendOtp", Otp, "User_SendOtpResult");
            Op("user_otpgetset", Otp, "User_OTPGetSetResult");
            Op("db_spgetapplicationcredentials", Credentials, "DB_SPGetApplicationCredentialsResult");
        }

        static JObject FindUser(string name)
        {
            return Table("users").Cast<JObject>().FirstOrDefault(u => string.Equals((string)u["UserName"], name, StringComparison.OrdinalIgnoreCase));
        }

        static double Issue(JObject user)
        {
            double token = Rnd.Next(1000000, int.MaxValue) / 1000.0;
            Tokens[token] = user;
            return token;
        }

        /// <summary>The signed-in user of the request's authToken; an unknown token is refused.</summary>
        public static JObject User(JObject args)
        {
            JToken t = Arg(args, "authToken");
            JObject user;
            if (t == null || !Tokens.TryGetValue((double)t, out user)) throw new Fault(401, "Invalid auth token");
            return user;
        }

        static JToken SignIn(JObject a)
        {
            JObject user = FindUser(Str(a, "username"));
            return user != null && (bool)user["Active"] && (string)user["Password"] == Str(a, "password") ? Issue(user) : 0d;
        }

        static JToken SignInByAppKey(JObject a)
        {
            string key;
            try { key = Encoding.UTF8.GetString(Convert.FromBase64String(Str(a, "base64AppKey") ?? "")); }
            catch (FormatException) { return 0d; }
            JObject user = Table("users").Cast<JObject>().FirstOrDefault(u => key != "" && (string)u["AppKey"] == key && (bool)u["Active"]);
            return user != null ? Issue(user) : 0d;
        }

        /// <summary>A session limited to one active customer.</summary>
        static JToken SignInAsCustomer(JObject a)
        {
            int id = Int(a, "customerId");
            if (!Rows("customers", "CustomerID", id).Any(c => (string)c["Active"] == "Active")) return 0d;
            return Issue(new JObject
            {
                ["UserId"] = 0, ["UserName"] = "customer " + id, ["Active"] = true, ["CustomerIDs"] = new JArray(id), ["Preferences"] = new JObject(),
            });
        }

        static JToken Preferences(JObject a)
        {
            JObject user = User(a);
            var prefs = new JObject { ["UserId"] = user["UserId"], ["UserName"] = user["UserName"] };
            prefs.Merge(user["Preferences"]);
            return prefs;
        }

        /// <summary>
        /// Maps a social access token to the user whose seed record has that account: social type 1
        /// is Office 365, 2 is Google. Failures carry the error codes the add-in knows.
        /// </summary>
        static JToken SocialLogin(JObject a)
        {
            string token = Str(a, "accessToken") ?? "";
            string account = token.StartsWith(AccessTokenPrefix) ? token.Substring(AccessTokenPrefix.Length) : null;
            string field = Int(a, "socialType") == 2 ? "GoogleAccount" : "Office365Account";
            JObject user = account == null ? null : Table("users").Cast<JObject>()
                .FirstOrDefault(u => string.Equals((string)u[field], account, StringComparison.OrdinalIgnoreCase));
            string error = account == null ? "UNBLE_TO_GET_USER_INFO"
                : user == null ? "USER_NOT_EXIST_IN_OMNI"
                : !(bool)user["Active"] ? "INACTIVE_USER" : "";
            return new JObject
            {
                ["ErrorMessage"] = error,
                ["OmniAuthToken"] = error == "" ? Issue(user) : 0d,
                ["UserName"] = error == "" ? user["UserName"] : null,
            };
        }

        static JToken SendPassword(JObject a)
        {
            JObject user = FindUser(Str(a, "username"));
            if (user == null) return false;
            Outbox((string)user["UserName"], "Your password is " + user["Password"]);
            return true;
        }

        /// <summary>
        /// One-time codes for a password reset. Action "SEND" makes a code and mails it (to the
        /// outbox), "VERIFY" checks it, "RESET" checks it and sets newPassowrd; a code lasts 15
        /// minutes and is used up by RESET.
        /// </summary>
        static JToken Otp(JObject a)
        {
            string action = (Str(a, "action") ?? "").ToUpperInvariant();
            JObject user = FindUser(Str(a, "username"));
            var result = new JObject { ["Username"] = Str(a, "username"), ["Action"] = action, ["UserOTP"] = 0, ["IsUsed"] = false };
            if (user == null) return Error(result, "USER_NOT_FOUND");
            result["UserID"] = user["UserId"];
            if (action == "SEND")
            {
                int code = Rnd.Next(100000, 1000000);
                user["_Otp"] = new JObject { ["Code"] = code, ["Ms"] = Ms(DateTime.UtcNow), ["IsUsed"] = false };
                Outbox((string)user["UserName"], "Your one-time code is " + code);
                result["OTPDateTime"] = string.Format("/Date({0})/", user["_Otp"]["Ms"]);
                return Error(result, "");
            }
            if (action != "VERIFY" && action != "RESET") return Error(result, "INVALID_ACTION");
            var otp = user["_Otp"] as JObject;
            if (otp == null || (bool)otp["IsUsed"] || (int)otp["Code"] != Int(a, "otp")) return Error(result, "INVALID_OTP");
            if (Ms(DateTime.UtcNow) - (long)otp["Ms"] > 15 * 60 * 1000) return Error(result, "OTP_EXPIRED");
            if (action == "RESET")
            {
                if (string.IsNullOrEmpty(Str(a, "newPassowrd"))) return Error(result, "INVALID_PASSWORD");
                user["Password"] = Str(a, "newPassowrd");
                otp["IsUsed"] = result["IsUsed"] = true;
            }
            return Error(result, "");
        }

        static JObject Error(JObject result, string code)
        {
            result["ErrorMessage"] = code;
            return result;
        }

        static JToken Credentials(JObject a)
        {
            JObject user = User(a);
            string app = (string)(Arg(a, "dto") as JObject)?.GetValue("ApplicationName", StringComparison.OrdinalIgnoreCase);
            JObject c = Table("credentials").Cast<JObject>().FirstOrDefault(r => (string)r["UserName"] == (string)user["UserName"] && (string)r["ApplicationName"] == app);
            if (c == null) throw new Fault(404, "No credentials for " + app);
            return new JObject { ["Username"] = c["Username"], ["Password"] = c["Password"] };
        }
    }
}
