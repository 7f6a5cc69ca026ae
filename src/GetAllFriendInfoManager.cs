/*
 * Builds MSDK request URLs from a configured root, an endpoint path and a query string, then posts
 * UTF-8 bodies to them. A post can block and return the body text, or run asynchronously and hand
 * the response through MSDKResponse to Handle_MSDKResponse. A command, open id and player UID are
 * packed into one underscore-joined extension string, and AnalyseMSDKResponseData splits them back
 * out of a response's extension info. Binary serialization helpers turn objects into byte arrays
 * and back.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;
using AppDll;
using UnityEngine.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using WorldSpace;


public class GetAllFriendInfoManager
{
    //原始http://msdk.qq.com
    private readonly string MDSK_Url_Root= CSVHelper.ReadConfigFromCSV("msdk", true)[0]["url_root"];
    //编码方式，1表示utf-8,2表示gbk,该值如果没有传或者传错，都按照utf-8编码返回
    private readonly int msdk_encode = 1;
	//分享/邀请目标连接方式，0表示wifi(默认，若未获取到userState都按wifi处理),1表示cellular
    private readonly int msdk_conn = 1;

	//拉取QQ好友信息的接口
	private readonly string relationQQFriends_Detail = "/relation/qqfriends_detail/100/";
	//拉取Q好友vip信息的接口
	private readonly string relationQQVIP_Detail = "/profile/load_vip/";
	//拉取微信好友信息的接口
	private readonly string relationWeiXinFriends_Detail = "/relation/wxfriends_profile/132/";

    public GetAllFriendInfoManager()
    {

    }
    //cmd__第1位cmd__第2位玩家openId_玩家UID
    private string CreateMsdkExtInfo(MSDKMsgCmd cmd,string selfOpenId,uint playerUID)
    {
        // Example: cmd 3, openId "abc", UID 42 gives "3__abc_42", which splits on '_' into "3",
        // "", "abc", "42". The empty second field is what AnalyseMSDKResponseData reads as
        // response_id, so the open id must not contain '_' for the fields to line up.
        string info = (int)cmd + "__" + selfOpenId+ "_" + playerUID;
        return info;
    }

    private void AnalyseMSDKResponseData(MsdkExtInfo_Detail extInfo, ref int cmd, ref string response_id, ref string selfOpenId, ref int playerUID)
    {
        string[] array = extInfo.msdkExtInfo.Split('_');
        // With fewer than four parts, every ref argument keeps its incoming value. A failed
        // TryParse sets cmd or playerUID to 0, including a UID above int.MaxValue.
        if (array.Length >= 4)
        {
            int.TryParse(array[0], out cmd);
            response_id = array[1];
            selfOpenId = array[2];
            int.TryParse(array[3], out playerUID);
        }
    }
    private void MSDKResponse(IAsyncResult Ias)
    {
        try
        {

            // The request was passed as the state object to BeginGetResponse, so the cast recovers
            // it. EndGetResponse throws for a failed request, which is logged and skips the
            // handler.
            HttpWebRequest myWebRequest = (HttpWebRequest)Ias.AsyncState; //这里进行了强制类型转换。  
            HttpWebResponse response = (HttpWebResponse)myWebRequest.EndGetResponse(Ias);
            Handle_MSDKResponse( response);
            response.Close();
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
    }
    private string GetMSDKSig(string appkey,ref int timestamp)
    {
        return string.Empty;
    }
    private string MSDKGetURI(string appid,string openid,int timestamp,string sig,string msdkExtInfo,string appToken)
    {
        string uri = string.Empty;
        // The branches differ only in whether msdkExtInfo is appended, and values are concatenated
        // unescaped. Example: timestamp 100, appid "a", sig "s", openid "o" gives
        // "?timestamp=100&appid=a&sig=s&openid=o&encode=1".
        if (string.IsNullOrEmpty(msdkExtInfo))
        {
            uri = "?timestamp=" + timestamp +     "&appid=" + appid +   "&sig=" + sig + 
        "&openid=" + openid + "&encode=" + msdk_encode;
        }
        else
        {
            uri = "?timestamp=" + timestamp + "&appid=" + appid + "&sig=" + sig +
        "&openid=" + openid + "&encode=" + msdk_encode + "&msdkExtInfo=" + msdkExtInfo;
        }
        return uri;
    }
    private string GetMSDKUrl(string sysInfo, string uri)
    {
        // sysInfo is one of the endpoint path fields, giving for example root +
        // "/profile/load_vip/" + "?timestamp=...".
        string url = MDSK_Url_Root + sysInfo+uri;

        return url;
    }

    private void Handle_MSDKResponse(WebResponse response)
    {
        try
        {
        }
        catch (Exception)
        {
        }
    }
    private string PostData_NoAsyncCallback(string url, string post_data)
    {
        try
        {
            HttpWebRequest myWebRequest = WebRequest.Create(url) as HttpWebRequest;
            myWebRequest.Method = "POST";
            byte[] bytes = Encoding.UTF8.GetBytes(post_data);
            // The length is the UTF-8 byte count, not the character count, so multibyte text is
            // sized correctly. It is set before GetRequestStream opens the body.
            myWebRequest.ContentLength = bytes.Length;
            System.IO.Stream newStream = myWebRequest.GetRequestStream();
            newStream.Write(bytes, 0, bytes.Length);
            newStream.Close();
         
            // This blocks until the server answers. A failure at any step is logged and
            // string.Empty is returned, the same value as an empty body.
            WebResponse response = myWebRequest.GetResponse();//获取响应，这一步很重要  
            
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))//接收到的返回数据
            {
                return reader.ReadToEnd();
            }      
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
        return string.Empty;

    }

    private void PostData_AsyncCallback(string url, string post_data)
    {
        try
        {
            HttpWebRequest myWebRequest = WebRequest.Create(url) as HttpWebRequest;
            myWebRequest.Method = "POST";
            byte[] bytes = Encoding.UTF8.GetBytes(post_data);
            myWebRequest.ContentLength = bytes.Length;
            System.IO.Stream newStream = myWebRequest.GetRequestStream();
            newStream.Write(bytes, 0, bytes.Length);
            newStream.Close();

            //开始异步请求 加了回调方法  
            myWebRequest.BeginGetResponse(new AsyncCallback(MSDKResponse), myWebRequest);
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }

    }


    byte[] ToByteArray(object source)
    {
        BinaryFormatter binFormatter = new BinaryFormatter();

        using (MemoryStream mStream = new MemoryStream())
        {
            binFormatter.Serialize(mStream, source);
            // ToArray copies the bytes out, so the result stays valid after the stream is
            // disposed.
            return mStream.ToArray();
        }
    }

    object ToObject(byte[] source)
    {
        BinaryFormatter binFormatter = new BinaryFormatter();

        using (MemoryStream mStream = new MemoryStream(source))
        {
            // The caller must cast the result back to the type that was serialized.
            return binFormatter.Deserialize(mStream);
        }
    }


}
