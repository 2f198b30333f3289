-- JALVIVIK 首次启动数据（在 schema.sql 之后执行）
-- 内置记录的ID为 admin（代码中以 ID="admin" 保护这些记录不被编辑或删除）。
-- 管理员账户 admin，密码 123456；LoginPwd = MD5(账户 + 密码 + SysHelper.GetKey())，32位小写十六进制（与 FrmLogin 的校验一致）。

SET NAMES utf8mb4;
SET @now = NOW(3);

-- 商户
INSERT INTO Merchant_Info (ID, IsEnabled, CreateBy, CreateDate, ModifyBy, ModifyDate, Remarks, MerchantID)
VALUES ('admin', 1, 'admin', @now, 'admin', @now, '默认商户', 'admin');

-- 营业网点（区域树的根节点）
INSERT INTO Business_Info (ID, BusinessNo, BusinessName, BusinessSynopsis, Node, ParentNode, IsEnabled, CreateBy, CreateDate, ModifyBy, ModifyDate, MerchantID)
VALUES ('admin', '001', '总部', '默认营业网点', 1, 0, 1, 'admin', @now, 'admin', @now, 'admin');

-- 组织机构（组织树的根节点）
INSERT INTO Org_Info (ID, OrgName, FullPath, Node, ParentNode, IsEnabled, CreateBy, CreateDate, ModifyBy, ModifyDate, MerchantID)
VALUES ('admin', '总部', '总部', 1, 0, 1, 'admin', @now, 'admin', @now, 'admin');

-- 角色
INSERT INTO Role_Info (ID, RoleName, RoleDescription, IsEnabled, CreateBy, CreateDate, ModifyBy, ModifyDate, MerchantID)
VALUES ('admin', '系统管理员', '拥有全部菜单权限', 1, 'admin', @now, 'admin', @now, 'admin');

-- 管理员账户：admin / 123456
INSERT INTO Admin_Info (ID, Account, AdminName, LoginPwd, RoleID, BusinessID, OrgID, PermissionType, IsCheckIP, LoginCount, LoginState, IsEnabled, CreateBy, CreateDate, ModifyBy, ModifyDate, MerchantID)
VALUES ('admin', 'admin', '系统管理员', MD5(CONCAT('admin', '123456', 'JALVIVIK@CampusCard')), 'admin', 'admin', 'admin', 0, 0, 0, 0, 1, 'admin', @now, 'admin', @now, 'admin');

-- 系统参数（ParameterNo 与 SystemConfigBll.GetSystemConfig 的读取一致；标注“加密”的值为 Crypto3Des 密文，扇区密钥默认 FFFFFFFFFFFF）
INSERT INTO SystemConfig_Info (ID, ParameterNo, ParameterValue, Remarks, IsEnabled, CreateBy, CreateDate, ModifyBy, ModifyDate, MerchantID) VALUES
('sys00', 0, '0', '积分状态', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys01', 1, '0', '钱包类型', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys02', 2, '0', '扫码支付', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys03', 3, '0', '打印小票', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys04', 4, '0', '有效补卡天数', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys05', 5, '0', '查询数据天数', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys06', 6, '3000', '最大充值金额', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys07', 7, '100', '充值单位', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys08', 8, '100', '消费单位', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys09', 9, '', '设备型号', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys10', 10, '', '机号', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys11', 11, '1', '串口号', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys12', 12, '57600', '波特率', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys13', 13, '0', '通讯方式', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys14', 14, '', 'USB参数', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys15', 15, '0', '卡型', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys16', 16, '0', '是否写卡', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys17', 17, '2', '使用扇区', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys18', 18, '3', '钱包扇区', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys19', 19, 'qZJ5FgR9z24gxzeWR1Aapg==', '扇区密钥A（加密）', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys20', 20, 'qZJ5FgR9z24gxzeWR1Aapg==', '扇区密钥B（加密）', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys21', 21, 'qZJ5FgR9z24gxzeWR1Aapg==', '原扇区密钥A（加密）', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys22', 22, 'qZJ5FgR9z24gxzeWR1Aapg==', '原扇区密钥B（加密）', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys23', 23, '', '微信AppID（加密）', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys24', 24, '', '微信商户号（加密）', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys25', 25, '', '微信支付密钥（加密）', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys26', 26, '', '微信应用密钥（加密）', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys27', 27, '', '微信证书密钥（加密）', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys28', 28, '', '微信证书路径', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys29', 29, '', '微信回调地址', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys31', 31, '', '支付宝AppID（加密）', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys32', 32, '', '支付宝公钥（加密）', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys33', 33, '', '支付宝应用公钥（加密）', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys34', 34, '', '支付宝应用私钥（加密）', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys35', 35, '', '支付宝合作伙伴ID（加密）', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys36', 36, '', '支付宝回调地址', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys37', 37, 'RSA2', '支付宝签名方式', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys38', 38, '', '扫呗商户号（加密）', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys39', 39, '', '扫呗终端号（加密）', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys40', 40, '', '扫呗令牌（加密）', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys41', 41, '0', '充值赠送', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys42', 42, '', 'CPU卡密钥（加密）', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys43', 43, '30', '间隔时间', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys44', 44, '', '扫呗机构号（加密）', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys45', 45, '', '扫呗回调地址', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys46', 46, '0', '扫码支付渠道', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys47', 47, '', '扫码支付网关', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys48', 48, '', '单位名称', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys51', 51, '0', '播报余额', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys52', 52, '', 'WiFi名称', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys53', 53, '', 'WiFi密码（加密）', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys54', 54, '0', '消费语音', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys55', 55, '0', '是否读卡', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys56', 56, '0', '是否允许离线', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys57', 57, '', '服务域名', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys58', 58, '0', '服务端口', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys59', 59, '0', '白名单有效期', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys60', 60, '0', '是否启用水控', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys61', 61, '', '充值金额值', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys63', 63, '', '单位电话', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys64', 64, '', '单位地址', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys68', 68, '', '编号前缀', 1, 'admin', @now, 'admin', @now, 'admin'),
('sys69', 69, '0', '编号位数', 1, 'admin', @now, 'admin', @now, 'admin');

-- 菜单：ParentNode=0 为一级菜单，Node 同时是页面序号；FormName 为 JALVIVIK.WinForms 中的窗体类名（一级分组为空：点击只展开），
-- Allows*/…Rules 为权限项（FrmMain 不显示，仅在角色授权中勾选）；ButtonName 为菜单图标字符。
INSERT INTO Menu_Info (ID, MenuName, FormName, ButtonName, Node, ParentNode, Sort, IsEnabled, CreateBy, CreateDate, ModifyBy, ModifyDate, MerchantID) VALUES
('a6f81700374842ea2f9a0723ab17b7ea', '系统管理', '', '61459', 1, 0, 1, 1, 'admin', @now, 'admin', @now, 'admin'),
('564e59b0faf16137696f1ddcd1c884cb', '系统参数', 'FrmParameters', '61708', 101, 1, 1, 1, 'admin', @now, 'admin', @now, 'admin'),
('4785a4410d82b494437fa635572435c3', '区域管理', 'FrmBusiness', '61708', 102, 1, 2, 1, 'admin', @now, 'admin', @now, 'admin'),
('13993e176df4e0bdbcf78096680a801c', '角色管理', 'FrmRole', '61708', 103, 1, 3, 1, 'admin', @now, 'admin', @now, 'admin'),
('49ea96790170cec7408c1d407a6a49f5', '操作员管理', 'FrmAdmin', '61708', 104, 1, 4, 1, 'admin', @now, 'admin', @now, 'admin'),
('f336c10e1f02d1909d970e6a75aae18e', '数据字典', 'FrmDictionaries', '61708', 105, 1, 5, 1, 'admin', @now, 'admin', @now, 'admin'),
('ed6b6f10b199501bdbbbb54022bc8cc2', '微信消息模板', 'FrmWechatMessageTemplate', '61708', 106, 1, 6, 1, 'admin', @now, 'admin', @now, 'admin'),
('d5eec0fbfaf2c2b2961b59c64db4cab5', '操作日志', 'FrmLog', '61708', 107, 1, 7, 1, 'admin', @now, 'admin', @now, 'admin'),
('599b319acdd16a972e62645b580ec160', '修改密码', 'FrmPasswordEdit', '61708', 108, 1, 8, 1, 'admin', @now, 'admin', @now, 'admin'),
('b5c0de31c2832a2a9c7dc26936150317', '人员管理', '', '61632', 2, 0, 2, 1, 'admin', @now, 'admin', @now, 'admin'),
('17ea4de94b757d816bcda79ad85a06fd', '组织机构', 'FrmOrg', '61708', 201, 2, 1, 1, 'admin', @now, 'admin', @now, 'admin'),
('b70eb55ebe387352b7275bdaef08e03a', '职务管理', 'FrmPost', '61708', 202, 2, 2, 1, 'admin', @now, 'admin', @now, 'admin'),
('eb2f34eed644eba850a56d119a6ee441', '卡状态', 'FrmCardStatus', '61708', 203, 2, 3, 1, 'admin', @now, 'admin', @now, 'admin'),
('4807d4f200724a7978ca094b1ca7c783', '卡类别', 'FrmCardType', '61708', 204, 2, 4, 1, 'admin', @now, 'admin', @now, 'admin'),
('44c524ff5f516be0d4b321f311530495', '人员信息', 'FrmMember', '61708', 205, 2, 5, 1, 'admin', @now, 'admin', @now, 'admin'),
('5ed047aaa6c6f2710eac20c8c0e4bcf0', '人员导入', 'FrmMemberLoad', '61708', 206, 2, 6, 1, 'admin', @now, 'admin', @now, 'admin'),
('63f942f839805b7ec86e710c1b28933f', '批量业务', 'FrmBatch', '61708', 207, 2, 7, 1, 'admin', @now, 'admin', @now, 'admin'),
('4b0f119045ed327308802ab4a7f211c4', '手动扣款', 'FrmManualDeduction', '61708', 208, 2, 8, 1, 'admin', @now, 'admin', @now, 'admin'),
('a88e870adbff23402cb7fd10a1a8b8f5', '充值赠送', 'FrmRechargeGift', '61708', 209, 2, 9, 1, 'admin', @now, 'admin', @now, 'admin'),
('4983a7845a45d6659a2148ab282a35ea', '积分规则', 'FrmIntegral', '61708', 210, 2, 10, 1, 'admin', @now, 'admin', @now, 'admin'),
('33c4e771f30bddaa4aa6fdca073f9aee', '积分礼品', 'FrmGift', '61708', 211, 2, 11, 1, 'admin', @now, 'admin', @now, 'admin'),
('db1cd57efb7a778014e232c84c66f94d', '积分兑换', 'FrmIntegralExchange', '61708', 212, 2, 12, 1, 'admin', @now, 'admin', @now, 'admin'),
('ac31677169c10d5a2c7f4a547f080f4f', '管理卡', 'FrmManagementCard', '61708', 213, 2, 13, 1, 'admin', @now, 'admin', @now, 'admin'),
('dfaee9d86edce2436cbab818970973f3', '设备管理', '', '61704', 3, 0, 3, 1, 'admin', @now, 'admin', @now, 'admin'),
('0a51d520e8f9ee3573efea6b627a8505', '终端管理', 'FrmTerminal', '61708', 301, 3, 1, 1, 'admin', @now, 'admin', @now, 'admin'),
('fee754378c2854bcf49d240b5af81f63', '交易时段', 'FrmTradingTime', '61708', 302, 3, 2, 1, 'admin', @now, 'admin', @now, 'admin'),
('9a06736d7f1ed0d1cafb53b57510b842', '时段属性', 'FrmTradingTimeAttribute', '61708', 303, 3, 3, 1, 'admin', @now, 'admin', @now, 'admin'),
('96ac623e2c5cf010a23abfff143f8610', '商品管理', 'FrmCommodity', '61708', 304, 3, 4, 1, 'admin', @now, 'admin', @now, 'admin'),
('332fa1baad28914fa12351b7324ff024', '小票打印机', 'FrmSmallTicketPrinter', '61708', 305, 3, 5, 1, 'admin', @now, 'admin', @now, 'admin'),
('e05087d6251d1a84d5c1834fd90f3931', '区域信息', 'FrmArea', '61708', 306, 3, 6, 1, 'admin', @now, 'admin', @now, 'admin'),
('6938481e84754ce8bb34c5bc85e88810', '楼栋信息', 'FrmBuilding', '61708', 307, 3, 7, 1, 'admin', @now, 'admin', @now, 'admin'),
('31c610dd20ea8304a2de2ee0f2020136', '取餐柜', 'FrmDiningCabinet', '61708', 308, 3, 8, 1, 'admin', @now, 'admin', @now, 'admin'),
('e0db7d8b69a22006bfad84c1e995e07b', '餐饮管理', '', '61685', 4, 0, 4, 1, 'admin', @now, 'admin', @now, 'admin'),
('01a50e46c78330ac872d2e256ea0d598', '餐厅管理', 'FrmCanteen', '61708', 401, 4, 1, 1, 'admin', @now, 'admin', @now, 'admin'),
('de1789f4fb476d4bf1bc7577270f0ec8', '菜品类别', 'FrmFoodType', '61708', 402, 4, 2, 1, 'admin', @now, 'admin', @now, 'admin'),
('23a89c7d277d750abc45348251502c41', '菜品信息', 'FrmFood', '61708', 403, 4, 3, 1, 'admin', @now, 'admin', @now, 'admin'),
('2f4201959d848a3567ca40a5972837ee', '菜品上架', 'FrmFoodGrounding', '61708', 404, 4, 4, 1, 'admin', @now, 'admin', @now, 'admin'),
('d358dd46ebc385e694090004b1d3b37b', '菜品供应', 'FrmFoodSupply', '61708', 405, 4, 5, 1, 'admin', @now, 'admin', @now, 'admin'),
('fa5d21d8c14393a372ae9bc4cbb68103', '周菜单', 'FrmWeeklyMenu', '61708', 406, 4, 6, 1, 'admin', @now, 'admin', @now, 'admin'),
('e34400e9d9d0ae3eb64bea809762e870', '周订餐', 'FrmWeeklyFood', '61708', 407, 4, 7, 1, 'admin', @now, 'admin', @now, 'admin'),
('264488d0f14f87a413fc7b1629367765', '订餐套餐', 'FrmOrderingMeal', '61708', 408, 4, 8, 1, 'admin', @now, 'admin', @now, 'admin'),
('bf3413131525abb9bfaccdcdacc95376', '订餐设置', 'FrmOrderingMealsSet', '61708', 409, 4, 9, 1, 'admin', @now, 'admin', @now, 'admin'),
('5dac286cd6a30663074aa4d9970b6895', '订餐参数', 'FrmOrderingParameterSet', '61708', 410, 4, 10, 1, 'admin', @now, 'admin', @now, 'admin'),
('f1109372560e1bfe6ebf6ae62d3e4b2a', '个人订餐', 'FrmIndividualMeal', '61708', 411, 4, 11, 1, 'admin', @now, 'admin', @now, 'admin'),
('3e25e150e96b07474cdc5a8fe3a32cff', '送餐车', 'FrmMealCart', '61708', 412, 4, 12, 1, 'admin', @now, 'admin', @now, 'admin'),
('7d00575dc7e448d7ac2f80cae959be56', '送餐点', 'FrmMealDelivery', '61708', 413, 4, 13, 1, 'admin', @now, 'admin', @now, 'admin'),
('bfea551673c61ecf724fd8ff9949d90a', '桶装水', 'FrmDrinkingWater', '61708', 414, 4, 14, 1, 'admin', @now, 'admin', @now, 'admin'),
('cad6a3c6c154de5594c1e94578da252f', '报表中心', '', '61568', 5, 0, 5, 1, 'admin', @now, 'admin', @now, 'admin'),
('e58637c1316c3dec80e30a085e341042', '消费明细', 'FrmRecordReport', '61708', 501, 5, 1, 1, 'admin', @now, 'admin', @now, 'admin'),
('590766f1fdeaad755be59cff674911ec', '消费汇总', 'FrmRecordSummaryReport', '61708', 502, 5, 2, 1, 'admin', @now, 'admin', @now, 'admin'),
('b5e72d72ae48f3fc6816c0eca1cfadf4', '特殊消费明细', 'FrmSpecialRecordReport', '61708', 503, 5, 3, 1, 'admin', @now, 'admin', @now, 'admin'),
('ad114eb41ca263d049ea5790cd2e6c97', '异常消费明细', 'FrmAbnormalConsumReport', '61708', 504, 5, 4, 1, 'admin', @now, 'admin', @now, 'admin'),
('0307bb5f918c86c577d2d4d7d08ea81e', '充值明细', 'FrmRechargeReport', '61708', 505, 5, 5, 1, 'admin', @now, 'admin', @now, 'admin'),
('e9ec704e5c6aa8e7ac01039165f26b30', '充值汇总', 'FrmRechargeSummaryReport', '61708', 506, 5, 6, 1, 'admin', @now, 'admin', @now, 'admin'),
('5b6a2ff57efab8f36da141be2010abb2', '网上充值明细', 'FrmNetRechargeReport', '61708', 507, 5, 7, 1, 'admin', @now, 'admin', @now, 'admin'),
('84597b1d958085f3cf30b2a994ceaf7c', '网上充值汇总', 'FrmNetRechargeSummaryReport', '61708', 508, 5, 8, 1, 'admin', @now, 'admin', @now, 'admin'),
('edf08fcbee186ef66e1b6f689531de03', '账户余额', 'FrmAccountBalanceReport', '61708', 509, 5, 9, 1, 'admin', @now, 'admin', @now, 'admin'),
('17f2bddb8ec2b9f31ecf4dbadb7a8dd5', '卡业务明细', 'FrmCardBusinessReport', '61708', 510, 5, 10, 1, 'admin', @now, 'admin', @now, 'admin'),
('331e0a8ae22a3e0252e8c286922b1a5c', '卡统计', 'FrmCardStatisticsReport', '61708', 511, 5, 11, 1, 'admin', @now, 'admin', @now, 'admin'),
('c01daa1464ac9ec1308d3ddd76571073', '资金汇总', 'FrmMoneySummaryReport', '61708', 512, 5, 12, 1, 'admin', @now, 'admin', @now, 'admin'),
('b42695fa99b08ec89c4efa883b131ee8', '菜单交易明细', 'FrmTransactionReport', '61708', 513, 5, 13, 1, 'admin', @now, 'admin', @now, 'admin'),
('57d757e89c05a21f7b0c7b5f66512144', '菜单交易汇总', 'FrmTransactionSummaryReport', '61708', 514, 5, 14, 1, 'admin', @now, 'admin', @now, 'admin'),
('84b024705f677356f763311c711f6632', '用户支出明细', 'FrmUserExpenditureReport', '61708', 515, 5, 15, 1, 'admin', @now, 'admin', @now, 'admin'),
('8315be9bb7538c9654fe69a8324dda28', '用户支出汇总', 'FrmUserExpenditureSummaryReport', '61708', 516, 5, 16, 1, 'admin', @now, 'admin', @now, 'admin'),
('e6528af7682af48366621309dbfb1358', '扫码支付明细', 'FrmSweepCodeReport', '61708', 517, 5, 17, 1, 'admin', @now, 'admin', @now, 'admin'),
('847964cdd0203b98a12f75d54f5d52b5', '扫码支付汇总', 'FrmSweepCodeSummaryReport', '61708', 518, 5, 18, 1, 'admin', @now, 'admin', @now, 'admin'),
('5af7aefda3170c3b0e3e4d16c25771c1', '工行扫码明细', 'FrmICBCSweepCodeReport', '61708', 519, 5, 19, 1, 'admin', @now, 'admin', @now, 'admin'),
('3a091e7bd5b87639d18cf6458418f395', '工行扫码汇总', 'FrmICBCSweepCodeSummaryReport', '61708', 520, 5, 20, 1, 'admin', @now, 'admin', @now, 'admin'),
('09f13414dfe61163e21043766ec59c71', '建行对账明细', 'FrmCCBReconciliationReport', '61708', 521, 5, 21, 1, 'admin', @now, 'admin', @now, 'admin'),
('ce52ad01eeaea8a64ddc7fbc6463001b', '积分明细', 'FrmIntegralReport', '61708', 522, 5, 22, 1, 'admin', @now, 'admin', @now, 'admin'),
('d779c45c95cea146ebc5f64bda1ecccb', '订餐明细', 'FrmOrderingMealsReport', '61708', 523, 5, 23, 1, 'admin', @now, 'admin', @now, 'admin'),
('ec6eec7a8ce040c0e57e279de737db0e', '订餐汇总', 'FrmOrderingMealsSummaryReport', '61708', 524, 5, 24, 1, 'admin', @now, 'admin', @now, 'admin'),
('43dc01f983c4bbfb44c8af27270e3b7a', '订餐统计', 'FrmOrderingMealsCountReport', '61708', 525, 5, 25, 1, 'admin', @now, 'admin', @now, 'admin'),
('81b31b91478f5ad389e5dc63db6b4eff', '点餐明细', 'FrmOrderFoodListReport', '61708', 526, 5, 26, 1, 'admin', @now, 'admin', @now, 'admin'),
('d2cc6601ec40b0268183763a2838c4fd', '点餐汇总', 'FrmOrderFoodListSummaryReport', '61708', 527, 5, 27, 1, 'admin', @now, 'admin', @now, 'admin'),
('b51e7db3b840ccdc60175c9588156cca', '人员订餐明细', 'FrmMemberOrderFoodReport', '61708', 528, 5, 28, 1, 'admin', @now, 'admin', @now, 'admin'),
('b3341988f3c0aca03aaa363040a39b4b', '人员订餐明细(送餐)', 'FrmMemberOrderFoodV1Report', '61708', 529, 5, 29, 1, 'admin', @now, 'admin', @now, 'admin'),
('9767187d8bf17cd4d3661d734e780dff', '人员订餐汇总(送餐)', 'FrmMemberOrderFoodV1SummaryReport', '61708', 530, 5, 30, 1, 'admin', @now, 'admin', @now, 'admin'),
('bd8872cb3e8d8d0657ba450df2cf56b7', '人员订餐明细(菜品)', 'FrmMemberOrderFoodV2Report', '61708', 531, 5, 31, 1, 'admin', @now, 'admin', @now, 'admin'),
('6283c81b0177126742759fdd2d07e462', '人员订餐汇总(菜品)', 'FrmMemberOrderFoodV2SummaryReport', '61708', 532, 5, 32, 1, 'admin', @now, 'admin', @now, 'admin'),
('b555d871a998590639f7afd33e2bec68', '套餐订单明细', 'FrmMemberOrderMealReport', '61708', 533, 5, 33, 1, 'admin', @now, 'admin', @now, 'admin'),
('260e58c6d7b3b947fc640ee674408041', '套餐订单汇总', 'FrmMemberOrderMealSummaryReport', '61708', 534, 5, 34, 1, 'admin', @now, 'admin', @now, 'admin'),
('c35a1c2a787e8e92b5665056438b2817', '团体订餐明细', 'FrmGroupOrderingReport', '61708', 535, 5, 35, 1, 'admin', @now, 'admin', @now, 'admin'),
('676cc2a5f8e27512180d37d6609af52c', '订水明细', 'FrmOrderWaterReport', '61708', 536, 5, 36, 1, 'admin', @now, 'admin', @now, 'admin'),
('7b288c49235992c2bbf2512c6f56a6e0', '订水汇总', 'FrmOrderWaterSummaryReport', '61708', 537, 5, 37, 1, 'admin', @now, 'admin', @now, 'admin'),
('e163c5386024b84f57cc1ac1ce090bf8', '菜品评价明细', 'FrmFoodScoreReport', '61708', 538, 5, 38, 1, 'admin', @now, 'admin', @now, 'admin'),
('f05a57978e8063e3e9d8e740332396b6', '菜品评价汇总', 'FrmFoodScoreSummaryReport', '61708', 539, 5, 39, 1, 'admin', @now, 'admin', @now, 'admin'),
('35a72cdd29b3beed78c50e62f4b7999d', '寄送登记明细', 'FrmDeliveriesReport', '61708', 540, 5, 40, 1, 'admin', @now, 'admin', @now, 'admin'),
('fa3f9b7b000fa20d8b3c65f691b28ff4', '水控消费明细', 'FrmWaterControlRecordReport', '61708', 541, 5, 41, 1, 'admin', @now, 'admin', @now, 'admin'),
('1fb8446b1dc98d4f3a5a88e3c48d16bc', '水控消费汇总', 'FrmWaterControlRecordSummaryReport', '61708', 542, 5, 42, 1, 'admin', @now, 'admin', @now, 'admin'),
('c0eee3d959aec8f931767bfa7288f0b9', '水控订单明细', 'FrmWaterControlOrderReport', '61708', 543, 5, 43, 1, 'admin', @now, 'admin', @now, 'admin'),
('f91af9b43116176335816bb4a29108ce', '水控订单汇总', 'FrmWaterControlOrderSummaryReport', '61708', 544, 5, 44, 1, 'admin', @now, 'admin', @now, 'admin'),
('a59bbf1b4eaa884f1f3183bbbae6b807', '校园管理', '', '61853', 6, 0, 6, 1, 'admin', @now, 'admin', @now, 'admin'),
('1534d46b44d8862ee971031731b2612f', '通知公告', 'FrmNotice', '61708', 601, 6, 1, 1, 'admin', @now, 'admin', @now, 'admin'),
('9ec988e3acbddef7cb9c57a107c549b6', '家庭作业', 'FrmHomework', '61708', 602, 6, 2, 1, 'admin', @now, 'admin', @now, 'admin'),
('1613bada78c063c9c92a4b83517c7594', '校长信箱', 'FrmHeadmasterMessage', '61708', 603, 6, 3, 1, 'admin', @now, 'admin', @now, 'admin'),
('cda7f08c9b45b32f5c5ca9dbd34a02e2', '食堂菜单', 'FrmCanteenMenu', '61708', 604, 6, 4, 1, 'admin', @now, 'admin', @now, 'admin'),
('b0d9181657f41a015a876b3fd6308462', '进出校超时明细', 'FrmCampusInOutOutTimeReport', '61708', 605, 6, 5, 1, 'admin', @now, 'admin', @now, 'admin'),
('1e249643df2b871879a21b6eb638376d', '进出校超时汇总', 'FrmCampusInOutOutTimeSummaryReport', '61708', 606, 6, 6, 1, 'admin', @now, 'admin', @now, 'admin'),
('825de6d99a250e100dcea2e9d6d7d4c8', '进出校汇总', 'FrmCampusInOutSummaryReport', '61708', 607, 6, 7, 1, 'admin', @now, 'admin', @now, 'admin'),
('4b5ad9cee9fbd624ef227719126593b7', '卡库管理', 'FrmCardLibrary', '61708', 608, 6, 8, 1, 'admin', @now, 'admin', @now, 'admin'),
('6220e7bef4795857de9927960e83245c', '人员业务权限', 'MemberRules', '61572', 7, 0, 7, 1, 'admin', @now, 'admin', @now, 'admin'),
('b258d79f68331909a8dd8dfafa87d785', '开户', 'AllowsOpenAccount', '61708', 701, 7, 1, 1, 'admin', @now, 'admin', @now, 'admin'),
('9aecc2a58218e57859cdbf1f807a444a', '充值', 'AllowsRecharge', '61708', 702, 7, 2, 1, 'admin', @now, 'admin', @now, 'admin'),
('122fde197f8825bf5d58574577a6a44f', '信息修改', 'AllowsModifyCard', '61708', 703, 7, 3, 1, 'admin', @now, 'admin', @now, 'admin'),
('8f33a9a03b38ab5e66ea8f5d663a0e1a', '注销', 'AllowsLogout', '61708', 704, 7, 4, 1, 'admin', @now, 'admin', @now, 'admin'),
('8caba731fae34c649c2c9b46870d898b', '换卡', 'AllowsChangeCard', '61708', 705, 7, 5, 1, 'admin', @now, 'admin', @now, 'admin'),
('f1f9f7190390764bef4fac52c0236c58', '坏卡登记', 'AllowsBadCardReg', '61708', 706, 7, 6, 1, 'admin', @now, 'admin', @now, 'admin'),
('98bb23b7378b5061165b16866add0fcc', '挂失', 'AllowsLossOff', '61708', 707, 7, 7, 1, 'admin', @now, 'admin', @now, 'admin'),
('2aac878577602858d7283272178cdfb9', '解挂', 'AllowsLossOn', '61708', 708, 7, 8, 1, 'admin', @now, 'admin', @now, 'admin'),
('adc3281b2d07621df1923a0ec51aa062', '提交卡', 'AllowsSubmitCard', '61708', 709, 7, 9, 1, 'admin', @now, 'admin', @now, 'admin'),
('48f306d76f35b397ee7c5646050d113a', '删除未提交卡', 'AllowsDelNoSubmitCard', '61708', 710, 7, 10, 1, 'admin', @now, 'admin', @now, 'admin'),
('3533312423eba638a3b4931d5081e224', '人脸数据', 'AllowsMemberFaceData', '61708', 711, 7, 11, 1, 'admin', @now, 'admin', @now, 'admin'),
('14fc842c9694be5e9f41ca14804eaf6a', '照片导入', 'AllowsMemberLoadImage', '61708', 712, 7, 12, 1, 'admin', @now, 'admin', @now, 'admin'),
('1ceaa9c9959d27b170263841c2460f43', '卡回收', 'AllowsCardRecycling', '61708', 713, 7, 13, 1, 'admin', @now, 'admin', @now, 'admin'),
('c343a71c7fde66d91d8d8e50b3c87bcc', '删除注销卡', 'AllowsDelLogoutCard', '61708', 714, 7, 14, 1, 'admin', @now, 'admin', @now, 'admin'),
('faeb72a705058cdc949dc9f12bd65b60', '其他权限', 'OtherRules', '61572', 8, 0, 8, 1, 'admin', @now, 'admin', @now, 'admin'),
('0367a556312771d231fb0b9da3ef2431', '保存照片', 'AllowsSavePhotos', '61708', 801, 8, 1, 1, 'admin', @now, 'admin', @now, 'admin');

-- 系统管理员角色拥有全部菜单权限
INSERT INTO MenuPermissions_Info (ID, RoleID, MenuID, IsEnabled, CreateBy, CreateDate, ModifyBy, ModifyDate, MerchantID)
SELECT REPLACE(UUID(), '-', ''), 'admin', ID, 1, 'admin', @now, 'admin', @now, 'admin' FROM Menu_Info;

-- ===== 数据字典与卡状态（人员与卡业务所需的节点；Node 为代码中 GetDataDictionaryID(Node) 所用编号） =====
INSERT INTO DataDictionary_Info (ID, DictionaryContent, Dictionarydescribe, DictionarySort, Node, ParentNode, IsEnabled, CreateBy, CreateDate, ModifyBy, ModifyDate, MerchantID) VALUES
('dict1', '终端类型', '', 1, 1, 0, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict4', '消费机', '', 4, 4, 1, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict47', '人脸机', '', 47, 47, 1, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict51', '水控机', '', 51, 51, 1, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict2', '支付方式', '', 2, 2, 0, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict10', '现金', '', 10, 10, 2, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict11', '微信', '', 11, 11, 2, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict12', '支付宝', '', 12, 12, 2, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict13', '银行卡', '', 13, 13, 2, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict15', '充值赠送', '', 15, 15, 2, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict16', '单位补贴', '', 16, 16, 2, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict42', '扫呗', '', 42, 42, 2, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict3', '证件类型', '', 3, 3, 0, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict17', '身份证', '', 17, 17, 3, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict18', '民族', '', 18, 18, 0, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict1801', '汉族', '', 1801, 1801, 18, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict19', '籍贯', '', 19, 19, 0, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict1901', '北京', '', 1901, 1901, 19, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict20', '交易类型', '', 20, 20, 0, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict21', '开户充值', '', 21, 21, 20, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict22', '现金充值', '', 22, 22, 20, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict23', '开户押金', '', 23, 23, 20, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict24', '换卡交费', '', 24, 24, 20, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict25', '退还余额', '', 25, 25, 20, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict26', '退还押金', '', 26, 26, 20, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict27', '补贴', '', 27, 27, 20, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict28', '扣除补贴', '', 28, 28, 20, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict29', '充值赠送', '', 29, 29, 20, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict30', '现金因错退还', '', 30, 30, 20, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict31', '补贴因错退还', '', 31, 31, 20, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict40', '扣除现金', '', 40, 40, 20, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict41', '充正扣除', '', 41, 41, 20, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict43', '扣除赠送', '', 43, 43, 20, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict44', '次数充值', '', 44, 44, 20, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict45', '扣除次数', '', 45, 45, 20, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict46', '次数因错退还', '', 46, 46, 20, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict32', '卡类别', '', 32, 32, 0, 1, 'admin', @now, 'admin', @now, 'admin'),
('dict33', '默认卡类', '', 33, 33, 32, 1, 'admin', @now, 'admin', @now, 'admin');

-- 卡状态（StatusNo 即 Member_Info.MemberState）
INSERT INTO CardStatus_Info (ID, StatusNo, StatusName, StatusEName, StatusColor, IsEnabled, CreateBy, CreateDate, ModifyBy, ModifyDate, MerchantID) VALUES
('cs0', 0, '注销卡', 'Logout', '#999999', 1, 'admin', @now, 'admin', @now, 'admin'),
('cs1', 1, '未提交卡', 'NoSubmit', '#0000FF', 1, 'admin', @now, 'admin', @now, 'admin'),
('cs2', 2, '坏卡', 'BadCard', '#FF8000', 1, 'admin', @now, 'admin', @now, 'admin'),
('cs3', 3, '挂失卡', 'LossOff', '#FF0000', 1, 'admin', @now, 'admin', @now, 'admin'),
('cs8', 8, '正常卡', 'Normal', '#000000', 1, 'admin', @now, 'admin', @now, 'admin');

-- 职务（人员编辑的职务下拉框至少需要一项）
INSERT INTO Post_Info (ID, PostNo, PostName, Node, ParentNode, IsEnabled, CreateBy, CreateDate, ModifyBy, ModifyDate, MerchantID)
VALUES ('post1', '001', '职员', 1, 0, 1, 'admin', @now, 'admin', @now, 'admin');

-- ===== 数据字典补充（首次启动各页面所需）：节点 14 订餐，为 FrmBatch 订餐扣款与 FrmManualDeduction 记录的交易方式 =====
INSERT IGNORE INTO DataDictionary_Info (ID, DictionaryContent, Dictionarydescribe, DictionarySort, Node, ParentNode, IsEnabled, CreateBy, CreateDate, ModifyBy, ModifyDate, MerchantID) VALUES
('dict14', '订餐', '', 14, 14, 2, 1, 'admin', @now, 'admin', @now, 'admin');
