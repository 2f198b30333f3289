// Stands in for the token and user servers behind JALVIVIK.Pay's sign-in flows: the WeChat open API
// (cgi-bin/token, ticket/getticket, sns/oauth2, sns/auth; app secret setting WxAppSecret), the
// GTDreamLife open gateway (oauth/token, refresh, open/user/*; setting GtAppSecret) and the ABC open
// bank (OAuth/Token with setting AbcClientSecret; GateWay/openabc/api/* with the ObdeVo envelope:
// request signed SHA256withRSA checked with AbcAppPublicKey, AES under AbcAesKey, reply signed with
// AbcPrivateKey). Secrets are checked; tokens are only honoured if this server issued them.
using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using JALVIVIK.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ObdeVo;

namespace PayServer
{
    public static class OpenHandlers
    {
        /// <summary>
        /// Issued tokens: access or refresh token -> the app id or open id it was issued for.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> tokens = new ConcurrentDictionary<string, string>();

        private static string Issue(string owner)
        {
            string token = Guid.NewGuid().ToString("N");
            tokens[token] = owner;
            return token;
        }

        private static bool Issued(string token, string owner)
        {
            string value;
            return token != null && tokens.TryGetValue(token, out value) && (owner == null || value == owner);
        }

        #region WeChat open API
        public static Reply WeChat(string path, Request request)
        {
            NameValueCollection q = request.Query;
            bool secretOk = q["secret"] == Program.Setting("WxAppSecret");
            switch (path)
            {
                case "/cgi-bin/token":
                    // Only the secret is compared, and the appid is not checked against it, so any
                    // appid with the right secret gets a token.
                    return secretOk ? Json(new JObject { ["access_token"] = Issue(q["appid"]), ["expires_in"] = 7200 }) : WxError(40001, "invalid credential");
                case "/cgi-bin/ticket/getticket":
                    return Issued(q["access_token"], null) ? Json(new JObject { ["errcode"] = 0, ["errmsg"] = "ok", ["ticket"] = Guid.NewGuid().ToString("N"), ["expires_in"] = 7200 })
                        : WxError(40001, "invalid credential, access_token is invalid");
                case "/sns/oauth2/access_token":
                    if (!secretOk || string.IsNullOrEmpty(q["code"]))
                        return WxError(40029, "invalid code");
                    // The open id is derived from appid and code. Reusing a code yields the same
                    // user again, whereas WeChat accepts each code only once.
                    return WxUserToken("o" + MD5Signature.MakeMd5(q["appid"] + "|" + q["code"]).Substring(0, 27));
                case "/sns/oauth2/refresh_token":
                    string openid;
                    return tokens.TryGetValue(q["refresh_token"] ?? "", out openid) ? WxUserToken(openid) : WxError(40030, "invalid refresh_token");
                case "/sns/auth":
                    return Issued(q["access_token"], q["openid"]) ? WxError(0, "ok") : WxError(40003, "invalid openid");
            }
            return WxError(40066, "invalid url");
        }

        private static Reply WxUserToken(string openid)
        {
            return Json(new JObject { ["access_token"] = Issue(openid), ["expires_in"] = 7200, ["refresh_token"] = Issue(openid), ["openid"] = openid, ["scope"] = "snsapi_base" });
        }

        private static Reply WxError(int code, string message)
        {
            return Json(new JObject { ["errcode"] = code, ["errmsg"] = message });
        }
        #endregion

        #region GTDreamLife
        public static Reply GTDreamLife(string path, Request request)
        {
            JObject args = request.Body.TrimStart().StartsWith("{") ? JObject.Parse(request.Body) : FormToJson(request.Form);
            if (path.StartsWith("/open/oauth/token") && (string)args["appSecret"] != Program.Setting("GtAppSecret"))
                return Json(new JObject { ["code"] = "401", ["msg"] = "appSecret错误" });
            string openId;
            switch (path)
            {
                case "/open/oauth/token":
                    openId = "gt" + MD5Signature.MakeMd5((string)args["appId"] + "|" + (string)args["code"]).Substring(0, 16);
                    return Json(new JObject
                    {
                        ["code"] = "0",
                        ["msg"] = "success",
                        ["data"] = new JObject { ["accessToken"] = Issue(openId), ["refreshToken"] = Issue(openId), ["openId"] = openId, ["projectId"] = 1, ["communityId"] = 1, ["expires_in"] = "7200" }
                    });
                case "/open/oauth/token/refresh":
                    return tokens.TryGetValue((string)args["refreshToken"] ?? "", out openId)
                        ? Json(new JObject { ["code"] = "0", ["msg"] = "success", ["data"] = Issue(openId) })
                        : Json(new JObject { ["code"] = "402", ["msg"] = "refreshToken无效" });
            }
            openId = (string)args["openId"];
            if (!path.StartsWith("/open/open/user/") || !Issued((string)args["accessToken"], openId))
                return Json(new JObject { ["code"] = "403", ["msg"] = "accessToken无效" });
            JObject data = new JObject { ["openId"] = openId, ["projectId"] = 1 };
            // The data is fixed: every user gets the same phone number and an empty house list.
            if (path.EndsWith("getUserWxOpenId"))
                data["wxOpenId"] = "o" + openId;
            else if (path.EndsWith("getPhone"))
                data["phone"] = "13800000000";
            else if (path.EndsWith("getUserHouse"))
                data["houseList"] = new JArray();
            return Json(new JObject { ["code"] = "0", ["msg"] = "success", ["data"] = data });
        }

        private static JObject FormToJson(NameValueCollection form)
        {
            JObject args = new JObject();
            foreach (string key in form.AllKeys)
                args[key] = form[key];
            return args;
        }
        #endregion

        #region ABC open bank
        public static Reply Abc(string path, Request request)
        {
            if (path == "/OAuthServer/OAuth/Token")
            {
                NameValueCollection form = request.Form;
                string owner;
                if (form["client_secret"] != Program.Setting("AbcClientSecret"))
                    return Json(new JObject { ["errcode"] = 40001, ["errmsg"] = "invalid client" });
                // Any non-empty code is accepted and becomes the user id reported by the API
                // calls.
                if (form["grant_type"] == "refresh_token" ? !tokens.TryGetValue(form["refresh_token"] ?? "", out owner) : string.IsNullOrEmpty(owner = form["code"]))
                    return Json(new JObject { ["errcode"] = 40002, ["errmsg"] = "invalid grant" });
                return Json(new JObject { ["access_token"] = Issue(owner), ["token_type"] = "bearer", ["refresh_token"] = Issue(owner), ["scope"] = "", ["expires_in"] = 60 });
            }

            JObject req = JObject.Parse(request.Body);
            string plain = Utilities.GetSignPlainText(req);
            if ((string)req["sign_type"] != "SHA256")
                plain = Utilities.ComputeSHA256(plain);
            bool signed;
            try
            {
                signed = RSAFromPkcs8.VerifySHA256(plain, (string)req["sign"], Program.Setting("AbcAppPublicKey"), "UTF-8");
            }
            catch (Exception)
            {
                signed = false;
            }
            if (!signed)
                return Json(new JObject { ["code"] = "1001", ["msg"] = "验签失败" });
            string token = (request.Authorization ?? "").Replace("Bearer ", "");
            if (!Issued(token, null))
                return Json(new JObject { ["code"] = "1002", ["msg"] = "access_token无效" });

            AESCrypt.InitAESCrypt(Program.Setting("AbcAesKey"));
            AESCrypt aes = new AESCrypt();
            JObject biz = new JObject { ["user_id"] = tokens[token] };
            if (path.EndsWith("/cardlist/v1"))
                biz["card_list"] = new JArray();
            string bizEncrypt = aes.EncrytData(biz.ToString(Formatting.None), "AES");
            string responseId = Guid.NewGuid().ToString("N");
            // Signed text as ObdeVo verifies it: non-empty Biz_Content, Biz_Encrypt, ResponseId joined by '@'.
            string sign = RSAFromPkcs8.signWithRSASHA256(bizEncrypt + "@" + responseId, Program.Setting("AbcPrivateKey"), "UTF-8");
            return Json(new JObject { ["code"] = "0000", ["msg"] = "success", ["biz_encrypt"] = bizEncrypt, ["biz_content"] = "", ["sign"] = sign, ["responseid"] = responseId });
        }
        #endregion

        private static Reply Json(JObject body)
        {
            return Reply.Json(body.ToString(Formatting.None));
        }
    }
}
