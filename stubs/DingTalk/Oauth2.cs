// Stand-in for the AlibabaCloud DingTalk SDK's oauth2 client (AlibabaCloud.SDK.Dingtalkoauth2_1_0):
// issues an access token for an app key and secret.
using AlibabaCloud.OpenApiClient;
using AlibabaCloud.OpenApiClient.Models;
using AlibabaCloud.SDK.Dingtalkoauth2_1_0.Models;

namespace AlibabaCloud.SDK.Dingtalkoauth2_1_0.Models
{
    public class GetAccessTokenRequest
    {
        public string AppKey { get; set; }
        public string AppSecret { get; set; }
    }

    public class GetAccessTokenResponse
    {
        public GetAccessTokenResponseBody Body { get; set; }
    }

    public class GetAccessTokenResponseBody
    {
        public string AccessToken { get; set; }
        public long? ExpireIn { get; set; }
    }
}

namespace AlibabaCloud.SDK.Dingtalkoauth2_1_0
{
    public class Client
    {
        public Client(Config config)
        {
        }

        /// <summary>
        /// Issues a token locally through DingTalkTokens, always with a 7200-second expiry; the SDK
        /// instead requests one from DingTalk's server over HTTP.
        /// </summary>
        public GetAccessTokenResponse GetAccessToken(GetAccessTokenRequest request)
        {
            if (string.IsNullOrEmpty(request.AppKey) || string.IsNullOrEmpty(request.AppSecret))
                throw new Tea.TeaException("invalidClientId", "appKey或appSecret为空");
            return new GetAccessTokenResponse { Body = new GetAccessTokenResponseBody { AccessToken = DingTalkTokens.Issue(), ExpireIn = 7200 } };
        }
    }
}
