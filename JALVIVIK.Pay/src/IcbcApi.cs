/*
 * Wraps one shared gateway client and exposes one method per remote operation: B2C order query,
 * reject, reject query, settle query and search; QR-code order query, refund and refund query; and
 * ten password-free withholding calls covering agreements, payment and pre-authorisation. Each
 * method builds its operation's request object, fills the business content from a PayData bag,
 * passes the request to the shared client, and casts the reply to the matching response type. An
 * exception thrown while executing becomes a new response whose return message holds the exception
 * text, so the caller gets failures as data. The only state kept between calls is the client built
 * in the constructor.
 */
using System;
using System.Net;
using JALVIVIK.Common;
using JALVIVIK.Pay.CardbusinessNcpayAgreementSign;
using JALVIVIK.Pay.CardbusinessNcpayAgreementSendSMS;
using JALVIVIK.Pay.CardbusinessNcpayAgreementUpdate;
using JALVIVIK.Pay.CardbusinessNcpayConsumptionPay;
using JALVIVIK.Pay.CardbusinessNcpayConsumptionPaywithoutagreement;
using JALVIVIK.Pay.CardbusinessNcpayPreAuthorizationConfirm;
using JALVIVIK.Pay.CardbusinessNcpayPreauthorizationQuery;
using JALVIVIK.Pay.CardbusinessNcpayPreauthorizationRevoke;
using JALVIVIK.Pay.CardbusinessNcpayPreAuthorizationwithoutagreement;
using JALVIVIK.Pay.CardbusinessNcpayPreAuthorizatioPreAuthor;
using JALVIVIK.Pay.B2cOrderqrySearch;
using JALVIVIK.Pay.B2cOrderQuery;
using JALVIVIK.Pay.B2cOrderReject;
using JALVIVIK.Pay.B2cOrderRejectQuery;
using JALVIVIK.Pay.B2cOrderSettleQuery;
using JALVIVIK.Pay.CardbusinessAggregatepayB2cOnlineOrderqry;
using JALVIVIK.Pay.CardbusinessAggregatepayB2cOnlineMerrefund;
using JALVIVIK.Pay.CardbusinessAggregatepayB2cOnlineRefundQry;

namespace JALVIVIK.Pay
{
    /// <summary>
    /// Signing and encoding are fixed once, when the instance is constructed, and reused by every
    /// public method. Callers that need a different appId or key pair therefore need a separate
    /// instance.
    /// </summary>
    public class IcbcApi
    {
        /// <summary>
        /// Shared by all operations. Each call passes its own request object, so nothing about a
        /// single request is kept on this field.
        /// </summary>
        private readonly DefaultIcbcClient client;


        /// <summary>
        /// 初始化工行统一支付接口
        /// </summary>
        /// <param name="appId">工行分配的应用唯一标志,在工行服务器上</param>
        /// <param name="privateKey">工行分配的应用的私钥</param>
        public IcbcApi(string appId, string privateKey, string icbcPulicKey)
            : this(appId, "RSA2", privateKey, icbcPulicKey)
        {
        }

        /// <summary>
        /// 初始化工行统一支付接口
        /// </summary>
        /// <param name="appId">工行分配的应用唯一标志,在工行服务器上</param>
        /// <param name="signType">应用请求提及签名算法类型，商户须和进入应用中配置的一致。支持类型：RSA。</param>
        /// <param name="privateKey">工行分配的应用的私钥</param>
        public IcbcApi(string appId, string signType, string privateKey, string icbcPulicKey)
        {
            // Every request this instance sends uses the UTF-8 charset and the json format. The
            // four trailing arguments are passed as null. The shorter constructor reaches this
            // line with signType set to "RSA2".
            client = new DefaultIcbcClient(appId, signType, privateKey, "UTF-8", "json", icbcPulicKey, null, null, null, null);
        }

        /// <summary>
        /// B2C订单查询
        /// </summary>
        /// <param name="common_info">提供工行api接口通用参数</param>
        /// <param name="trade_info">按照工行提供交易信息类型封装具体的交易报文json串</param>
        /// <returns></returns>
        public B2cOrderQueryResponseV1 B2cOrderQuery(JALVIVIK.Common.PayData common_info, JALVIVIK.Common.PayData trade_info)
        {
            // Request and response types come in pairs per operation. The request built here
            // decides what execute returns, and the cast below must name the matching response
            // type.
            B2cOrderQueryRequestV1 req = new B2cOrderQueryRequestV1();
            // The endpoint is a literal string in each method. Moving this wrapper to another
            // gateway host means editing each setServiceUrl call in the class.
            req.setServiceUrl("https://gw.open.icbc.com.cn/api/b2c/order/V1/query");
            //组装业务参数model,当然你也可以直接传入biz格式的json，不过对字符串格式(UTF-8)敏感，请自行转换。
            B2cOrderQueryRequestV1.B2cOrderQueryRequestV1Biz bizModel = new B2cOrderQueryRequestV1.B2cOrderQueryRequestV1Biz
            {
                common_info = common_info.ToJson(),
                trade_info = trade_info.ToJson()
            };
            // The object initializer above calls ToJson on both bags outside the try block. A null
            // common_info or trade_info therefore throws straight out of this method instead of
            // becoming a return message.
            req.setBizContent(bizModel);
            // Starts as null, and each branch below assigns it. Every path that reaches the return
            // leaves it non-null.
            B2cOrderQueryResponseV1 resp = null;
            try
            {
                // execute returns the base response type, and the cast narrows it. If the reply is
                // of another type, the InvalidCastException is caught by the general clause below.
                resp = (B2cOrderQueryResponseV1)client.execute(req);
                // Success and failure both fall through to the same return. The caller must call
                // isSuccess on the result to tell them apart.
                if (resp.isSuccess())
                {
                }
                else
                {
                    //逻辑出现问题等错误
                }

            }
            catch (WebException e)
            {
                // Covers network or HTTP-level failures. The fresh response carries only the
                // exception message; its other fields keep whatever values the response
                // constructor sets.
                resp = new B2cOrderQueryResponseV1();
                resp.setReturnMsg(e.Message);
            }
            catch (Exception e)
            {
                // Catches everything else thrown inside the try, including a null reply from
                // execute (isSuccess then throws NullReferenceException). C# rejects a catch that
                // an earlier, broader catch already covers, so this clause has to stay after the
                // WebException one.
                resp = new B2cOrderQueryResponseV1();
                resp.setReturnMsg(e.Message);
            }
            return resp;
        }


        /// <summary>
        /// B2C订单拒绝（reject）
        /// </summary>
        /// <param name="common_info">提供工行api接口通用参数</param>
        /// <param name="trade_info">按照工行提供交易信息类型封装具体的交易报文json串</param>
        /// <returns></returns>
        public B2cOrderRejectResponseV1 B2cOrderReject(JALVIVIK.Common.PayData common_info, JALVIVIK.Common.PayData trade_info)
        {
            // Same shape as B2cOrderQuery; only the request/response pair and the endpoint differ.
            // A change to the error mapping there has to be repeated here by hand.
            B2cOrderRejectRequestV1 req = new B2cOrderRejectRequestV1();
            req.setServiceUrl("https://gw.open.icbc.com.cn/api/b2c/order/V1/reject");
            //组装业务参数model,当然你也可以直接传入biz格式的json，不过对字符串格式(UTF-8)敏感，请自行转换。
            B2cOrderRejectRequestV1.B2cOrderRejectRequestV1Biz bizModel = new B2cOrderRejectRequestV1.B2cOrderRejectRequestV1Biz
            {
                common_info = common_info.ToJson(),
                trade_info = trade_info.ToJson()
            };
            // Both bags are reduced to JSON text before they are placed on the model. A ToJson
            // failure happens before the try, so it reaches the caller as an exception.
            req.setBizContent(bizModel);
            B2cOrderRejectResponseV1 resp = null;
            try
            {
                // The cast ties this method to B2cOrderRejectResponseV1. A reply of any other type
                // ends up in the general catch.
                resp = (B2cOrderRejectResponseV1)client.execute(req);
                if (resp.isSuccess())
                {
                }
                else
                {
                    //逻辑出现问题等错误
                }

            }
            catch (WebException e)
            {
                // A transport error is reported without throwing. The caller reads the exception
                // text through the response's return message.
                resp = new B2cOrderRejectResponseV1();
                resp.setReturnMsg(e.Message);
            }
            catch (Exception e)
            {
                // Any other failure inside the try, such as a null reply or a failed cast, is
                // turned into a return message the same way.
                resp = new B2cOrderRejectResponseV1();
                resp.setReturnMsg(e.Message);
            }
            return resp;
        }

        /// <summary>
        /// 订单状态拒绝查询
        /// </summary>
        /// <param name="common_info">提供工行api接口通用参数</param>
        /// <param name="trade_info">按照工行提供交易信息类型封装具体的交易报文json串</param>
        /// <returns></returns>
        public B2cOrderRejectQueryResponseV1 B2cOrderRejectQuery(JALVIVIK.Common.PayData common_info, JALVIVIK.Common.PayData trade_info)
        {
            // Takes the same common_info/trade_info pair as the order query and reject calls,
            // built from two separate PayData bags.
            B2cOrderRejectQueryRequestV1 req = new B2cOrderRejectQueryRequestV1();
            req.setServiceUrl("https://gw.open.icbc.com.cn/api/b2c/order/V1/reject/query");
            //组装业务参数model,当然你也可以直接传入biz格式的json，不过对字符串格式(UTF-8)敏感，请自行转换。
            B2cOrderRejectQueryRequestV1.B2cOrderRejectQueryRequestV1Biz bizModel = new B2cOrderRejectQueryRequestV1.B2cOrderRejectQueryRequestV1Biz
            {
                common_info = common_info.ToJson(),
                trade_info = trade_info.ToJson()
            };
            // setBizContent must run before client.execute. execute receives only the request
            // object, and the biz model reaches it only through this call.
            req.setBizContent(bizModel);
            B2cOrderRejectQueryResponseV1 resp = null;
            try
            {
                // The reply is cast to the reject-query response type; if the types do not match,
                // the general catch reports the error.
                resp = (B2cOrderRejectQueryResponseV1)client.execute(req);
                if (resp.isSuccess())
                {
                }
                else
                {
                    //逻辑出现问题等错误
                }

            }
            catch (WebException e)
            {
                // The new response replaces whatever execute may have produced, so no partial
                // server data survives a failure.
                resp = new B2cOrderRejectQueryResponseV1();
                resp.setReturnMsg(e.Message);
            }
            catch (Exception e)
            {
                // This clause must follow the WebException one, or C# would report the later
                // clause as unreachable.
                resp = new B2cOrderRejectQueryResponseV1();
                resp.setReturnMsg(e.Message);
            }
            return resp;
        }


        /// <summary>
        /// B2C订单结算查询（settle query）
        /// </summary>
        /// <param name="common_info">提供工行api接口通用参数</param>
        /// <param name="trade_info">按照工行提供交易信息类型封装具体的交易报文json串</param>
        /// <returns></returns>
        public B2cOrderSettleQueryResponseV1 B2cOrderSettleQuery(JALVIVIK.Common.PayData common_info, JALVIVIK.Common.PayData trade_info)
        {
            // Settle query uses the same two-bag pattern as the other B2C order calls. Only the
            // request type, response type and endpoint change.
            B2cOrderSettleQueryRequestV1 req = new B2cOrderSettleQueryRequestV1();
            req.setServiceUrl("https://gw.open.icbc.com.cn/api/b2c/order/V1/settle/query");
            //组装业务参数model,当然你也可以直接传入biz格式的json，不过对字符串格式(UTF-8)敏感，请自行转换。
            B2cOrderSettleQueryRequestV1.B2cOrderSettleQueryRequestV1Biz bizModel = new B2cOrderSettleQueryRequestV1.B2cOrderSettleQueryRequestV1Biz
            {
                common_info = common_info.ToJson(),
                trade_info = trade_info.ToJson()
            };
            // The biz model holds both bags as JSON strings produced just above. What the gateway
            // expects inside them is set by the caller's keys, not checked here.
            req.setBizContent(bizModel);
            B2cOrderSettleQueryResponseV1 resp = null;
            try
            {
                // If execute returns null, the isSuccess call on the next line throws. The general
                // catch then replaces the null with an empty response.
                resp = (B2cOrderSettleQueryResponseV1)client.execute(req);
                if (resp.isSuccess())
                {
                }
                else
                {
                    //逻辑出现问题等错误
                }

            }
            catch (WebException e)
            {
                // A WebException leaves a response with only the return message set, so fields the
                // caller normally reads from a settle result stay at their defaults.
                resp = new B2cOrderSettleQueryResponseV1();
                resp.setReturnMsg(e.Message);
            }
            catch (Exception e)
            {
                // The catch-all also covers exceptions from the cast on the execute line.
                resp = new B2cOrderSettleQueryResponseV1();
                resp.setReturnMsg(e.Message);
            }
            return resp;
        }



        /// <summary>
        /// 统一订单查询
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public B2cOrderqrySearchResponseV1 B2cOrderqrySearch(JALVIVIK.Common.PayData data)
        {
            // Unlike the four methods above, this one takes a single PayData and copies nine named
            // keys into typed fields. Only these nine keys are read; any other entries in data are
            // not sent.
            B2cOrderqrySearchRequestV1 req = new B2cOrderqrySearchRequestV1();
            req.setServiceUrl("https://gw.open.icbc.com.cn/api/b2c/orderqry/search/V1");
            //组装业务参数model,当然你也可以直接传入biz格式的json，不过对字符串格式(UTF-8)敏感，请自行转换。
            B2cOrderqrySearchRequestV1.B2cOrderqrySearchRequestV1Biz bizModel = new B2cOrderqrySearchRequestV1.B2cOrderqrySearchRequestV1Biz
            {
                consumer_id = data.GetValue("consumer_id").ToStringEx(),
                merid = data.GetValue("merid").ToStringEx(),
                o2o_merid = data.GetValue("o2o_merid").ToStringEx(),
                orderid = data.GetValue("orderid").ToStringEx(),
                tdate = data.GetValue("tdate").ToStringEx(),
                secorder_flag = data.GetValue("secorder_flag").ToStringEx(),
                service_id = data.GetValue("service_id").ToStringEx(),
                order_status = data.GetValue("order_status").ToStringEx(),
                orderid_type = data.GetValue("orderid_type").ToStringEx()
            };
            // Every field is filled through ToStringEx, whatever its type in the bag, so values
            // such as tdate go out in whatever text form ToStringEx produces; no formatting is
            // applied here.
            req.setBizContent(bizModel);
            B2cOrderqrySearchResponseV1 resp = null;
            try
            {
                // The reply is narrowed to the search response type. A null reply or a mismatched
                // type is handled by the general catch.
                resp = (B2cOrderqrySearchResponseV1)client.execute(req);
                if (resp.isSuccess())
                {
                }
                else
                {
                    //逻辑出现问题等错误
                }

            }
            catch (WebException e)
            {
                // Network failure path: the caller still gets a response object, with the
                // exception text as its return message.
                resp = new B2cOrderqrySearchResponseV1();
                resp.setReturnMsg(e.Message);
            }
            catch (Exception e)
            {
                // All remaining exceptions raised inside the try are turned into a return message
                // as well.
                resp = new B2cOrderqrySearchResponseV1();
                resp.setReturnMsg(e.Message);
            }
            return resp;
        }

        /// <summary>
        /// 二维码支付订单查询
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public CardbusinessAggregatepayB2cOnlineOrderqryResponseV1 CardbusinessAggregatepayB2cOnlineOrderqry(JALVIVIK.Common.PayData data)
        {
            // Five keys are read from data, and deal_flag is the only one given a default.
            CardbusinessAggregatepayB2cOnlineOrderqryRequestV1 req = new CardbusinessAggregatepayB2cOnlineOrderqryRequestV1();
            //组装业务参数model,当然你也可以直接传入biz格式的json，不过对字符串格式(UTF-8)敏感，请自行转换。
            CardbusinessAggregatepayB2cOnlineOrderqryRequestV1.CardbusinessAggregatepayB2cOnlineOrderqryRequestV1Biz bizModel = new CardbusinessAggregatepayB2cOnlineOrderqryRequestV1.CardbusinessAggregatepayB2cOnlineOrderqryRequestV1Biz
            {
                mer_id = data.GetValue("mer_id").ToStringEx(),
                out_trade_no = data.GetValue("out_trade_no").ToStringEx(),
                order_id = data.GetValue("order_id").ToStringEx(),
                deal_flag = data.GetValue("deal_flag") == null ? "0" : data.GetValue("deal_flag").ToStringEx(),
                icbc_appid = data.GetValue("icbc_appid").ToStringEx()
            };
            // deal_flag falls back to "0" only when GetValue returns null; an entry that exists
            // with an empty value goes through unchanged. Example: a bag without deal_flag sends
            // "0", while a bag with deal_flag set to 1 sends its ToStringEx text.
            req.setBizContent(bizModel);
            CardbusinessAggregatepayB2cOnlineOrderqryResponseV1 resp = null;
            try
            {
                // The reply is cast to the QR-code order-query response. A failed cast or a null
                // reply is caught below.
                resp = (CardbusinessAggregatepayB2cOnlineOrderqryResponseV1)client.execute(req);
                if (resp.isSuccess())
                {
                }
                else
                {
                    //逻辑出现问题等错误
                }

            }
            catch (WebException e)
            {
                // Transport failures become an empty order-query response holding only the
                // exception message.
                resp = new CardbusinessAggregatepayB2cOnlineOrderqryResponseV1();
                resp.setReturnMsg(e.Message);
            }
            catch (Exception e)
            {
                // Catch-all for the remaining exceptions raised inside the try.
                resp = new CardbusinessAggregatepayB2cOnlineOrderqryResponseV1();
                resp.setReturnMsg(e.Message);
            }
            return resp;
        }


        /// <summary>
        /// 二维码支付退货请求
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public CardbusinessAggregatepayB2cOnlineMerrefundResponseV1 CardbusinessAggregatepayB2cOnlineMerrefund(JALVIVIK.Common.PayData data)
        {
            // Seven keys are copied into the refund model. ret_total_amt travels as the text
            // ToStringEx gives it, with no conversion or rounding, so the caller must already have
            // it in the form the gateway accepts.
            CardbusinessAggregatepayB2cOnlineMerrefundRequestV1 req = new CardbusinessAggregatepayB2cOnlineMerrefundRequestV1();
            req.setServiceUrl("https://gw.open.icbc.com.cn/api/cardbusiness/aggregatepay/b2c/online/merrefund/V1");
            //组装业务参数model,当然你也可以直接传入biz格式的json，不过对字符串格式(UTF-8)敏感，请自行转换。
            CardbusinessAggregatepayB2cOnlineMerrefundRequestV1.CardbusinessAggregatepayB2cOnlineMerrefundRequestV1Biz bizModel = new CardbusinessAggregatepayB2cOnlineMerrefundRequestV1.CardbusinessAggregatepayB2cOnlineMerrefundRequestV1Biz
            {
                mer_id = data.GetValue("mer_id").ToStringEx(),
                outtrx_serial_no = data.GetValue("outtrx_serial_no").ToStringEx(),
                order_id = data.GetValue("order_id").ToStringEx(),
                ret_total_amt = data.GetValue("ret_total_amt").ToStringEx(),
                icbc_appid = data.GetValue("icbc_appid").ToStringEx(),
                mer_acct = data.GetValue("mer_acct").ToStringEx(),
                order_apd_inf = data.GetValue("order_apd_inf").ToStringEx()
            };
            // The model is attached before the try. Everything above this line runs unguarded, so
            // a null data argument throws out of the method.
            req.setBizContent(bizModel);
            CardbusinessAggregatepayB2cOnlineMerrefundResponseV1 resp = null;
            try
            {
                // A refund reply that is not of the merrefund response type triggers the general
                // catch.
                resp = (CardbusinessAggregatepayB2cOnlineMerrefundResponseV1)client.execute(req);
                if (resp.isSuccess())
                {
                }
                else
                {
                    //逻辑出现问题等错误
                }

            }
            catch (WebException e)
            {
                // After a network failure the caller cannot tell from this object alone whether
                // the refund reached the server; only the return message is set.
                resp = new CardbusinessAggregatepayB2cOnlineMerrefundResponseV1();
                resp.setReturnMsg(e.Message);
            }
            catch (Exception e)
            {
                // Remaining exceptions inside the try are mapped to a return message in the same
                // way.
                resp = new CardbusinessAggregatepayB2cOnlineMerrefundResponseV1();
                resp.setReturnMsg(e.Message);
            }
            return resp;
        }


        /// <summary>
        /// 二维码支付退货查询
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public CardbusinessAggregatepayB2cOnlineRefundQryResponseV1 CardbusinessAggregatepayB2cOnlineRefundQry(JALVIVIK.Common.PayData data)
        {
            // The request type is spelled Refundqry and the response type RefundQry; both are used
            // exactly as the imported types name them.
            CardbusinessAggregatepayB2cOnlineRefundqryRequestV1 req = new CardbusinessAggregatepayB2cOnlineRefundqryRequestV1();
            req.setServiceUrl("https://gw.open.icbc.com.cn/api/cardbusiness/aggregatepay/b2c/online/refundqry/V1");
            //组装业务参数model,当然你也可以直接传入biz格式的json，不过对字符串格式(UTF-8)敏感，请自行转换。
            CardbusinessAggregatepayB2cOnlineRefundqryRequestV1.CardbusinessAggregatepayB2cOnlineRefundqryRequestV1Biz bizModel = new CardbusinessAggregatepayB2cOnlineRefundqryRequestV1.CardbusinessAggregatepayB2cOnlineRefundqryRequestV1Biz
            {
                mer_id = data.GetValue("mer_id").ToStringEx(),
                outtrx_serial_no = data.GetValue("outtrx_serial_no").ToStringEx(),
                order_id = data.GetValue("order_id").ToStringEx(),
                out_trade_no = data.GetValue("out_trade_no").ToStringEx()
            };
            // Four lookup keys are sent. Nothing here checks which of them are filled, so an
            // incomplete query is only rejected, if at all, by the gateway's reply.
            req.setBizContent(bizModel);
            CardbusinessAggregatepayB2cOnlineRefundQryResponseV1 resp = null;
            try
            {
                // The reply is cast to the refund-query response type; a mismatch or null lands in
                // the general catch.
                resp = (CardbusinessAggregatepayB2cOnlineRefundQryResponseV1)client.execute(req);
                if (resp.isSuccess())
                {
                }
                else
                {
                    //逻辑出现问题等错误
                }

            }
            catch (WebException e)
            {
                // Transport errors yield an empty refund-query response holding the exception
                // text.
                resp = new CardbusinessAggregatepayB2cOnlineRefundQryResponseV1();
                resp.setReturnMsg(e.Message);
            }
            catch (Exception e)
            {
                // Every other exception raised inside the try is converted the same way.
                resp = new CardbusinessAggregatepayB2cOnlineRefundQryResponseV1();
                resp.setReturnMsg(e.Message);
            }
            return resp;
        }

        /// <summary>
        /// 免密代扣签约
        /// </summary>
        /// <param name="data">请求所需参数,#CommonApi中获取</param>
        /// <param name="IsNeedBizContentJson">biz_content内容加密模式赋值json,或者kv直接赋值</param>
        /// <returns></returns>
        public CardbusinessNcpayAgreementSignResponseV1 CardbusinessNcpayAgreementSign(JALVIVIK.Common.PayData data, Boolean IsNeedBizContentJson = false)
        {
            // This and the nine withholding methods after it share a two-way build. The flag
            // chooses between sending data as raw JSON text or mapping it onto the operation's
            // typed biz model.
            CardbusinessNcpayAgreementSignRequestV1 req = new CardbusinessNcpayAgreementSignRequestV1();
            // The flag is set on the request before branching, so the request object records which
            // of BizContentJson and setBizContent supplies its content.
            req.IsNeedBizContentJson = IsNeedBizContentJson;
            if (req.IsNeedBizContentJson)
            {
                // JSON path: the whole bag, every key included, becomes the biz content text. No
                // typed model is built, and setBizContent is not called.
                req.BizContentJson = data.ToJson();
            }
            else
            {
                // Key-value path: ModelConverter.ToEntity builds the typed model from the bag's
                // values. It runs before the try, so a conversion failure reaches the caller as an
                // exception.
                CardbusinessNcpayAgreementSignRequestV1.CardbusinessNcpayAgreementSignRequestV1Biz bizModel = Common.ModelConverter.ToEntity<CardbusinessNcpayAgreementSignRequestV1.CardbusinessNcpayAgreementSignRequestV1Biz>(data.GetValues());
                req.setBizContent(bizModel);
            }
            CardbusinessNcpayAgreementSignResponseV1 resp = null;
            try
            {
                // With either build path, execution, casting and error mapping are identical.
                resp = (CardbusinessNcpayAgreementSignResponseV1)client.execute(req);
                if (resp.isSuccess())
                {
                }
                else
                {
                    //逻辑出现问题等错误
                }

            }
            catch (WebException e)
            {
                // A WebException yields an empty signing response with the exception text as its
                // return message.
                resp = new CardbusinessNcpayAgreementSignResponseV1();
                resp.setReturnMsg(e.Message);
            }
            catch (Exception e)
            {
                resp = new CardbusinessNcpayAgreementSignResponseV1();
                resp.setReturnMsg(e.Message);
            }
            return resp;
        }

        /// <summary>
        /// 免密代扣签约短信验证码发送
        /// </summary>
        /// <param name="data">请求所需参数,#CommonApi中获取</param>
        /// <param name="IsNeedBizContentJson">biz_content内容加密模式赋值json,或者kv直接赋值</param>
        /// <returns></returns>
        public CardbusinessNcpayAgreementSendSMSResponseV1 CardbusinessNcpayAgreementSendSMS(JALVIVIK.Common.PayData data, Boolean IsNeedBizContentJson = false)
        {
            // Same two-way build as CardbusinessNcpayAgreementSign, applied to the SMS-code
            // request type.
            CardbusinessNcpayAgreementSendSMSRequestV1 req = new CardbusinessNcpayAgreementSendSMSRequestV1();
            req.IsNeedBizContentJson = IsNeedBizContentJson;
            if (req.IsNeedBizContentJson)
            {
                // With the flag on, keys that have no property on the typed model still go out,
                // because the whole bag is serialised.
                req.BizContentJson = data.ToJson();
            }
            else
            {
                // With the flag off, content depends on what ToEntity maps from GetValues onto the
                // SendSMS biz model.
                CardbusinessNcpayAgreementSendSMSRequestV1.CardbusinessNcpayAgreementSendSMSRequestV1Biz bizModel = Common.ModelConverter.ToEntity<CardbusinessNcpayAgreementSendSMSRequestV1.CardbusinessNcpayAgreementSendSMSRequestV1Biz>(data.GetValues());
                req.setBizContent(bizModel);
            }
            CardbusinessNcpayAgreementSendSMSResponseV1 resp = null;
            try
            {
                // The reply is cast to the SendSMS response; any exception from this line onward
                // is caught below.
                resp = (CardbusinessNcpayAgreementSendSMSResponseV1)client.execute(req);
                if (resp.isSuccess())
                {
                }
                else
                {
                    //逻辑出现问题等错误
                }

            }
            catch (WebException e)
            {
                // A network failure becomes an empty SendSMS response holding the exception text.
                resp = new CardbusinessNcpayAgreementSendSMSResponseV1();
                resp.setReturnMsg(e.Message);
            }
            catch (Exception e)
            {
                resp = new CardbusinessNcpayAgreementSendSMSResponseV1();
                resp.setReturnMsg(e.Message);
            }
            return resp;
        }

        /// <summary>
        /// 生效/失效免密协议
        /// </summary>
        /// <param name="data">请求所需参数,#CommonApi中获取</param>
        /// <param name="IsNeedBizContentJson">biz_content内容加密模式赋值json,或者kv直接赋值</param>
        /// <returns></returns>
        public CardbusinessNcpayAgreementUpdateResponseV1 CardbusinessNcpayAgreementUpdate(JALVIVIK.Common.PayData data, Boolean IsNeedBizContentJson = false)
        {
            // Agreement update follows the same flag-driven build. The default is false, so the
            // key-value path runs unless the caller passes true.
            CardbusinessNcpayAgreementUpdateRequestV1 req = new CardbusinessNcpayAgreementUpdateRequestV1();
            req.IsNeedBizContentJson = IsNeedBizContentJson;
            if (req.IsNeedBizContentJson)
            {
                // Only BizContentJson is filled on this path, and the biz model stays unset.
                req.BizContentJson = data.ToJson();
            }
            else
            {
                // Typed path: the update biz model comes from the bag through ModelConverter
                // before anything is sent.
                CardbusinessNcpayAgreementUpdateRequestV1.CardbusinessNcpayAgreementUpdateRequestV1Biz bizModel = Common.ModelConverter.ToEntity<CardbusinessNcpayAgreementUpdateRequestV1.CardbusinessNcpayAgreementUpdateRequestV1Biz>(data.GetValues());
                req.setBizContent(bizModel);
            }
            CardbusinessNcpayAgreementUpdateResponseV1 resp = null;
            try
            {
                // Execution and the cast to the update response share one try, so both are covered
                // by the catches below.
                resp = (CardbusinessNcpayAgreementUpdateResponseV1)client.execute(req);
                if (resp.isSuccess())
                {
                }
                else
                {
                    //逻辑出现问题等错误
                }

            }
            catch (WebException e)
            {
                // Transport failure: the return message carries the exception text, and the rest
                // of the response is left at its defaults.
                resp = new CardbusinessNcpayAgreementUpdateResponseV1();
                resp.setReturnMsg(e.Message);
            }
            catch (Exception e)
            {
                resp = new CardbusinessNcpayAgreementUpdateResponseV1();
                resp.setReturnMsg(e.Message);
            }
            return resp;
        }

        /// <summary>
        /// 免密代扣支付
        /// </summary>
        /// <param name="data">请求所需参数,#CommonApi中获取</param>
        /// <param name="IsNeedBizContentJson">biz_content内容加密模式赋值json,或者kv直接赋值</param>
        /// <returns></returns>
        public CardbusinessNcpayConsumptionPayResponseV1 CardbusinessNcpayConsumptionPay(JALVIVIK.Common.PayData data, Boolean IsNeedBizContentJson = false)
        {
            // Payment on an existing agreement, built the same two ways as the other withholding
            // calls.
            CardbusinessNcpayConsumptionPayRequestV1 req = new CardbusinessNcpayConsumptionPayRequestV1();
            req.IsNeedBizContentJson = IsNeedBizContentJson;
            if (req.IsNeedBizContentJson)
            {
                // Raw JSON of the whole bag, with no typed validation on this side.
                req.BizContentJson = data.ToJson();
            }
            else
            {
                // The bag is converted to the payment biz model before the try, so a conversion
                // exception escapes the method.
                CardbusinessNcpayConsumptionPayRequestV1.CardbusinessNcpayConsumptionPayRequestV1Biz bizModel = Common.ModelConverter.ToEntity<CardbusinessNcpayConsumptionPayRequestV1.CardbusinessNcpayConsumptionPayRequestV1Biz>(data.GetValues());
                req.setBizContent(bizModel);
            }
            CardbusinessNcpayConsumptionPayResponseV1 resp = null;
            try
            {
                // The cast narrows the reply to the consumption-pay response type.
                resp = (CardbusinessNcpayConsumptionPayResponseV1)client.execute(req);
                if (resp.isSuccess())
                {
                }
                else
                {
                    //逻辑出现问题等错误
                }

            }
            catch (WebException e)
            {
                // After a network failure the caller gets only the exception message, not the
                // payment outcome.
                resp = new CardbusinessNcpayConsumptionPayResponseV1();
                resp.setReturnMsg(e.Message);
            }
            catch (Exception e)
            {
                resp = new CardbusinessNcpayConsumptionPayResponseV1();
                resp.setReturnMsg(e.Message);
            }
            return resp;
        }

        /// <summary>
        /// 无协议号免密代扣支付
        /// </summary>
        /// <param name="data">请求所需参数,#CommonApi中获取</param>
        /// <param name="IsNeedBizContentJson">biz_content内容加密模式赋值json,或者kv直接赋值</param>
        /// <returns></returns>
        public CardbusinessNcpayConsumptionPaywithoutagreementResponseV1 CardbusinessNcpayConsumptionPaywithoutagreement(JALVIVIK.Common.PayData data, Boolean IsNeedBizContentJson = false)
        {
            // Payment without an agreement number; the build and error handling match
            // CardbusinessNcpayConsumptionPay.
            CardbusinessNcpayConsumptionPaywithoutagreementRequestV1 req = new CardbusinessNcpayConsumptionPaywithoutagreementRequestV1();
            req.IsNeedBizContentJson = IsNeedBizContentJson;
            if (req.IsNeedBizContentJson)
            {
                // JSON path: data.ToJson supplies the entire biz content.
                req.BizContentJson = data.ToJson();
            }
            else
            {
                // Key-value path: the bag becomes the without-agreement biz model through
                // ToEntity.
                CardbusinessNcpayConsumptionPaywithoutagreementRequestV1.CardbusinessNcpayConsumptionPaywithoutagreementRequestV1Biz bizModel = Common.ModelConverter.ToEntity<CardbusinessNcpayConsumptionPaywithoutagreementRequestV1.CardbusinessNcpayConsumptionPaywithoutagreementRequestV1Biz>(data.GetValues());
                req.setBizContent(bizModel);
            }
            CardbusinessNcpayConsumptionPaywithoutagreementResponseV1 resp = null;
            try
            {
                // A mismatched reply type raises InvalidCastException here, which the general
                // catch handles.
                resp = (CardbusinessNcpayConsumptionPaywithoutagreementResponseV1)client.execute(req);
                if (resp.isSuccess())
                {
                }
                else
                {
                    //逻辑出现问题等错误
                }

            }
            catch (WebException e)
            {
                // A WebException becomes an empty without-agreement response carrying the message.
                resp = new CardbusinessNcpayConsumptionPaywithoutagreementResponseV1();
                resp.setReturnMsg(e.Message);
            }
            catch (Exception e)
            {
                resp = new CardbusinessNcpayConsumptionPaywithoutagreementResponseV1();
                resp.setReturnMsg(e.Message);
            }
            return resp;
        }

        /// <summary>
        /// 免密代扣预授权完成请求
        /// </summary>
        /// <param name="data">请求所需参数,#CommonApi中获取</param>
        /// <param name="IsNeedBizContentJson">biz_content内容加密模式赋值json,或者kv直接赋值</param>
        /// <returns></returns>
        public CardbusinessNcpayPreAuthorizationConfirmResponseV1 CardbusinessNcpayPreAuthorizationConfirm(JALVIVIK.Common.PayData data, Boolean IsNeedBizContentJson = false)
        {
            // Pre-authorisation completion, built the same flag-driven way.
            CardbusinessNcpayPreAuthorizationConfirmRequestV1 req = new CardbusinessNcpayPreAuthorizationConfirmRequestV1();
            req.IsNeedBizContentJson = IsNeedBizContentJson;
            if (req.IsNeedBizContentJson)
            {
                // The flag replaces the typed model with the bag's full JSON text.
                req.BizContentJson = data.ToJson();
            }
            else
            {
                // The typed confirm model is filled from GetValues before the request is executed.
                CardbusinessNcpayPreAuthorizationConfirmRequestV1.CardbusinessNcpayPreAuthorizationConfirmRequestV1Biz bizModel = Common.ModelConverter.ToEntity<CardbusinessNcpayPreAuthorizationConfirmRequestV1.CardbusinessNcpayPreAuthorizationConfirmRequestV1Biz>(data.GetValues());
                req.setBizContent(bizModel);
            }
            CardbusinessNcpayPreAuthorizationConfirmResponseV1 resp = null;
            try
            {
                // Cast to the confirm response; a null reply makes the isSuccess call throw, and
                // the catch-all handles it.
                resp = (CardbusinessNcpayPreAuthorizationConfirmResponseV1)client.execute(req);
                if (resp.isSuccess())
                {
                }
                else
                {
                    //逻辑出现问题等错误
                }

            }
            catch (WebException e)
            {
                // Network failures are returned as an empty confirm response with the exception
                // text.
                resp = new CardbusinessNcpayPreAuthorizationConfirmResponseV1();
                resp.setReturnMsg(e.Message);
            }
            catch (Exception e)
            {
                resp = new CardbusinessNcpayPreAuthorizationConfirmResponseV1();
                resp.setReturnMsg(e.Message);
            }
            return resp;
        }

        /// <summary>
        /// 免密代扣预授权查询请求
        /// </summary>
        /// <param name="data">请求所需参数,#CommonApi中获取</param>
        /// <param name="IsNeedBizContentJson">biz_content内容加密模式赋值json,或者kv直接赋值</param>
        /// <returns></returns>
        public CardbusinessNcpayPreauthorizationQueryResponseV1 CardbusinessNcpayPreauthorizationQuery(JALVIVIK.Common.PayData data, Boolean IsNeedBizContentJson = false)
        {
            // Pre-authorisation query, using the same two content modes.
            CardbusinessNcpayPreauthorizationQueryRequestV1 req = new CardbusinessNcpayPreauthorizationQueryRequestV1();
            req.IsNeedBizContentJson = IsNeedBizContentJson;
            if (req.IsNeedBizContentJson)
            {
                // Whole-bag JSON as the biz content.
                req.BizContentJson = data.ToJson();
            }
            else
            {
                // Conversion to the query biz model happens outside the try.
                CardbusinessNcpayPreauthorizationQueryRequestV1.CardbusinessNcpayPreauthorizationQueryRequestV1Biz bizModel = Common.ModelConverter.ToEntity<CardbusinessNcpayPreauthorizationQueryRequestV1.CardbusinessNcpayPreauthorizationQueryRequestV1Biz>(data.GetValues());
                req.setBizContent(bizModel);
            }
            CardbusinessNcpayPreauthorizationQueryResponseV1 resp = null;
            try
            {
                // The reply is cast to the pre-authorisation query response type.
                resp = (CardbusinessNcpayPreauthorizationQueryResponseV1)client.execute(req);
                if (resp.isSuccess())
                {
                }
                else
                {
                    //逻辑出现问题等错误
                }

            }
            catch (WebException e)
            {
                // Transport error mapped to a return message on a fresh query response.
                resp = new CardbusinessNcpayPreauthorizationQueryResponseV1();
                resp.setReturnMsg(e.Message);
            }
            catch (Exception e)
            {
                resp = new CardbusinessNcpayPreauthorizationQueryResponseV1();
                resp.setReturnMsg(e.Message);
            }
            return resp;
        }

        /// <summary>
        /// 免密代扣预授权撤销请求
        /// </summary>
        /// <param name="data">请求所需参数,#CommonApi中获取</param>
        /// <param name="IsNeedBizContentJson">biz_content内容加密模式赋值json,或者kv直接赋值</param>
        /// <returns></returns>
        public CardbusinessNcpayPreauthorizationRevokeResponseV1 CardbusinessNcpayPreauthorizationRevoke(JALVIVIK.Common.PayData data, Boolean IsNeedBizContentJson = false)
        {
            // Pre-authorisation revoke, built and handled like the other withholding calls.
            CardbusinessNcpayPreauthorizationRevokeRequestV1 req = new CardbusinessNcpayPreauthorizationRevokeRequestV1();
            req.IsNeedBizContentJson = IsNeedBizContentJson;
            if (req.IsNeedBizContentJson)
            {
                // With the flag on, the bag's JSON text is the only content set.
                req.BizContentJson = data.ToJson();
            }
            else
            {
                // With the flag off, the revoke biz model is built from the bag's values.
                CardbusinessNcpayPreauthorizationRevokeRequestV1.CardbusinessNcpayPreauthorizationRevokeRequestV1Biz bizModel = Common.ModelConverter.ToEntity<CardbusinessNcpayPreauthorizationRevokeRequestV1.CardbusinessNcpayPreauthorizationRevokeRequestV1Biz>(data.GetValues());
                req.setBizContent(bizModel);
            }
            CardbusinessNcpayPreauthorizationRevokeResponseV1 resp = null;
            try
            {
                // Cast to the revoke response; a failure from this point on is caught below.
                resp = (CardbusinessNcpayPreauthorizationRevokeResponseV1)client.execute(req);
                if (resp.isSuccess())
                {
                }
                else
                {
                    //逻辑出现问题等错误
                }

            }
            catch (WebException e)
            {
                // A network failure yields an empty revoke response carrying only the message.
                resp = new CardbusinessNcpayPreauthorizationRevokeResponseV1();
                resp.setReturnMsg(e.Message);
            }
            catch (Exception e)
            {
                resp = new CardbusinessNcpayPreauthorizationRevokeResponseV1();
                resp.setReturnMsg(e.Message);
            }
            return resp;
        }

        /// <summary>
        /// 免密代扣无协议号预授权请求
        /// </summary>
        /// <param name="data">请求所需参数,#CommonApi中获取</param>
        /// <param name="IsNeedBizContentJson">biz_content内容加密模式赋值json,或者kv直接赋值</param>
        /// <returns></returns>
        public CardbusinessNcpayPreAuthorizationwithoutagreementResponseV1 CardbusinessNcpayPreAuthorizationwithoutagreement(JALVIVIK.Common.PayData data, Boolean IsNeedBizContentJson = false)
        {
            // Pre-authorisation without an agreement number, built the same way as the calls
            // above.
            CardbusinessNcpayPreAuthorizationwithoutagreementRequestV1 req = new CardbusinessNcpayPreAuthorizationwithoutagreementRequestV1();
            req.IsNeedBizContentJson = IsNeedBizContentJson;
            if (req.IsNeedBizContentJson)
            {
                // The JSON path sends every key in the bag.
                req.BizContentJson = data.ToJson();
            }
            else
            {
                // The typed path maps the bag onto the without-agreement pre-authorisation model.
                CardbusinessNcpayPreAuthorizationwithoutagreementRequestV1.CardbusinessNcpayPreAuthorizationwithoutagreementRequestV1Biz bizModel = Common.ModelConverter.ToEntity<CardbusinessNcpayPreAuthorizationwithoutagreementRequestV1.CardbusinessNcpayPreAuthorizationwithoutagreementRequestV1Biz>(data.GetValues());
                req.setBizContent(bizModel);
            }
            CardbusinessNcpayPreAuthorizationwithoutagreementResponseV1 resp = null;
            try
            {
                // The reply is narrowed to the matching response type; a mismatch is reported by
                // the general catch.
                resp = (CardbusinessNcpayPreAuthorizationwithoutagreementResponseV1)client.execute(req);
                if (resp.isSuccess())
                {
                }
                else
                {
                    //逻辑出现问题等错误
                }

            }
            catch (WebException e)
            {
                // Transport errors become a response that holds only the exception text.
                resp = new CardbusinessNcpayPreAuthorizationwithoutagreementResponseV1();
                resp.setReturnMsg(e.Message);
            }
            catch (Exception e)
            {
                resp = new CardbusinessNcpayPreAuthorizationwithoutagreementResponseV1();
                resp.setReturnMsg(e.Message);
            }
            return resp;
        }

        /// <summary>
        /// 免密代扣预授权请求
        /// </summary>
        /// <param name="data">请求所需参数,#CommonApi中获取</param>
        /// <param name="IsNeedBizContentJson">biz_content内容加密模式赋值json,或者kv直接赋值</param>
        /// <returns></returns>
        public CardbusinessNcpayPreAuthorizatioPreAuthorResponseV1 CardbusinessNcpayPreAuthorizatioPreAuthor(JALVIVIK.Common.PayData data, Boolean IsNeedBizContentJson = false)
        {
            // Plain pre-authorisation request; the type names are spelled PreAuthorizatio and must
            // match the imported types as they stand.
            CardbusinessNcpayPreAuthorizatioPreAuthorRequestV1 req = new CardbusinessNcpayPreAuthorizatioPreAuthorRequestV1();
            req.IsNeedBizContentJson = IsNeedBizContentJson;
            if (req.IsNeedBizContentJson)
            {
                // Flag on: the bag's JSON becomes the biz content as-is.
                req.BizContentJson = data.ToJson();
            }
            else
            {
                // Flag off: ToEntity fills the pre-authorisation model. Any exception here escapes
                // the method because it is raised before the try.
                CardbusinessNcpayPreAuthorizatioPreAuthorRequestV1.CardbusinessNcpayPreAuthorizatioPreAuthorRequestV1Biz bizModel = Common.ModelConverter.ToEntity<CardbusinessNcpayPreAuthorizatioPreAuthorRequestV1.CardbusinessNcpayPreAuthorizatioPreAuthorRequestV1Biz>(data.GetValues());
                req.setBizContent(bizModel);
            }
            CardbusinessNcpayPreAuthorizatioPreAuthorResponseV1 resp = null;
            try
            {
                // Cast to the pre-authorisation response type; errors from here on are converted
                // by the catches.
                resp = (CardbusinessNcpayPreAuthorizatioPreAuthorResponseV1)client.execute(req);
                if (resp.isSuccess())
                {
                }
                else
                {
                    //逻辑出现问题等错误
                }

            }
            catch (WebException e)
            {
                // A network failure yields an empty pre-authorisation response holding the
                // exception message.
                resp = new CardbusinessNcpayPreAuthorizatioPreAuthorResponseV1();
                resp.setReturnMsg(e.Message);
            }
            catch (Exception e)
            {
                resp = new CardbusinessNcpayPreAuthorizatioPreAuthorResponseV1();
                resp.setReturnMsg(e.Message);
            }
            return resp;
        }
    }
}
