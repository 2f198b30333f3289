-- JALVIVIK 数据库结构（MariaDB）
-- 每个实体（JALVIVIK.Models 中带 TableName 的类）一张表，列与实体的 TableColumn 属性一致。
-- 服务器须以 lower_case_table_names=1 运行：代码中表名、表别名大小写混用（如 t. 与 T.）。
-- 用法：mysql --default-character-set=utf8mb4 jalvivik < schema.sql

SET NAMES utf8mb4;

DROP TABLE IF EXISTS `AbnormalConsum_Info`;
CREATE TABLE `AbnormalConsum_Info` (
  `ID` varchar(64) NOT NULL,
  `MemberID` varchar(64) NULL COMMENT '人员ID',
  `MemberCardNo` varchar(255) NULL COMMENT '卡号',
  `TerminalNo` varchar(255) NULL COMMENT '终端号',
  `TerminalCode` varchar(255) NULL COMMENT '机器序列号',
  `Amount` decimal(18,2) NULL COMMENT '现金金额',
  `SubsidiesAmount` decimal(18,2) NULL COMMENT '补贴金额',
  `GiftAmount` decimal(18,2) NULL COMMENT '赠送金额',
  `Times` int NULL COMMENT '次数',
  `Balance` decimal(18,2) NULL COMMENT '现金余额',
  `Subsidies` decimal(18,2) NULL COMMENT '补贴余额',
  `GiftBalance` decimal(18,2) NULL COMMENT '赠送余额',
  `SurplusTimes` int NULL COMMENT '剩余次数',
  `ConsumeTime` datetime(3) NULL COMMENT '消费时间',
  `ConsumeModel` int NULL COMMENT '消费模式',
  `ChargingModel` int NULL COMMENT '计费模式',
  `IncDec` int NULL COMMENT '增减：0减 1增',
  `CardType` varchar(255) NULL COMMENT '卡类别ID',
  `SerialNo` int NULL COMMENT '卡流水号',
  `RequestTime` varchar(255) NULL COMMENT '请求时间',
  `CollectionType` int NULL COMMENT '采集方式',
  `IsGreyRecord` int NULL COMMENT '灰记录',
  `PayType` varchar(255) NULL COMMENT '支付方式（数据字典ID）',
  `TimeNo` int NULL COMMENT '时段编号',
  `TimeName` varchar(255) NULL COMMENT '时段名称',
  `OSerialNo` int NULL COMMENT '原流水号',
  `ORequestTime` varchar(255) NULL COMMENT '原请求时间',
  `TerminalType` int NULL COMMENT '终端类型',
  `ReservedFieldsFri` varchar(255) NULL,
  `ReservedFieldsSec` varchar(255) NULL,
  `ReservedFieldsThri` varchar(255) NULL,
  `ReocrdType` int NULL COMMENT '记录类型',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='异常消费记录';

DROP TABLE IF EXISTS `Admin_Info`;
CREATE TABLE `Admin_Info` (
  `ID` varchar(64) NOT NULL,
  `Account` varchar(255) NULL COMMENT '登录账户',
  `AdminName` varchar(255) NULL COMMENT '姓名',
  `LoginPwd` varchar(255) NULL COMMENT '登录密码：MD5(账户+密码+密钥)',
  `RoleID` varchar(64) NULL,
  `BusinessID` varchar(64) NULL,
  `OrgID` varchar(64) NULL,
  `ContactInfo` varchar(255) NULL COMMENT '联系方式',
  `PermissionType` int NULL COMMENT '权限类型：0全部 1个人 2本营业组 3本营业点',
  `JobNo` varchar(255) NULL COMMENT '工号',
  `IsCheckIP` int NULL COMMENT '是否校验登录IP',
  `LastLoginIP` varchar(255) NULL COMMENT '最后登录IP',
  `CurrLoginIP` varchar(255) NULL COMMENT '当前登录IP',
  `LastLoginTime` datetime(3) NULL COMMENT '最后登录时间',
  `LoginCount` int NULL COMMENT '登录次数',
  `LoginState` int NULL COMMENT '登录状态',
  `Background` varchar(255) NULL COMMENT '背景',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='操作员（登录账户）信息';

DROP TABLE IF EXISTS `AreaAdmin_Info`;
CREATE TABLE `AreaAdmin_Info` (
  `ID` varchar(64) NOT NULL,
  `AreaID` varchar(64) NULL COMMENT '区域ID',
  `MemberID` varchar(64) NULL COMMENT '人员ID',
  `AdminType` int NULL COMMENT '管理员类型',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='区域管理员';

DROP TABLE IF EXISTS `Area_Info`;
CREATE TABLE `Area_Info` (
  `ID` varchar(64) NOT NULL,
  `AreaNo` varchar(255) NULL COMMENT '区域编号',
  `AreaName` varchar(255) NULL COMMENT '区域名称',
  `RegionalScope` text NULL COMMENT '区域范围',
  `Node` decimal(18,0) NULL COMMENT '节点',
  `ParentNode` decimal(18,0) NULL COMMENT '父节点',
  `OperationType` int NULL COMMENT '操作类型',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='区域信息';

DROP TABLE IF EXISTS `BWList_Info`;
CREATE TABLE `BWList_Info` (
  `ID` varchar(64) NOT NULL DEFAULT (REPLACE(UUID(), '-', '')),
  `MemberID` varchar(64) NULL COMMENT '人员ID',
  `MemberCardNo` varchar(255) NULL COMMENT '卡号',
  `TerminalNo` varchar(255) NULL COMMENT '终端号',
  `Status` int NULL COMMENT '名单类型',
  `OperationalModel` int NULL COMMENT '操作方式',
  `OperationalStatus` int NULL COMMENT '下发状态',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='黑白名单';

DROP TABLE IF EXISTS `Building_Info`;
CREATE TABLE `Building_Info` (
  `ID` varchar(64) NOT NULL,
  `AreaID` varchar(64) NULL,
  `BuildNo` varchar(255) NULL COMMENT '楼栋编号',
  `Addr` varchar(255) NULL COMMENT '地址',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='楼栋信息';

DROP TABLE IF EXISTS `Business_Info`;
CREATE TABLE `Business_Info` (
  `ID` varchar(64) NOT NULL,
  `BusinessNo` varchar(255) NULL COMMENT '编号',
  `BusinessName` varchar(255) NULL COMMENT '名称',
  `BusinessSynopsis` text NULL COMMENT '简介',
  `Personliable` varchar(255) NULL COMMENT '负责人',
  `ContactPhp` varchar(255) NULL COMMENT '联系电话',
  `PosCount` int NULL COMMENT 'POS数量',
  `Node` decimal(18,0) NULL COMMENT '节点',
  `ParentNode` decimal(18,0) NULL COMMENT '父节点',
  `OperationType` int NULL COMMENT '操作类型',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='营业网点（区域）信息';

DROP TABLE IF EXISTS `CCBReconciliation_Info`;
CREATE TABLE `CCBReconciliation_Info` (
  `ID` varchar(64) NOT NULL,
  `UserNo` varchar(255) NULL,
  `PayCategory` varchar(255) NULL,
  `BankSerialNo` varchar(255) NULL,
  `PayAmount` decimal(18,2) NULL,
  `PayTime` datetime(3) NULL,
  `ReconciliationState` int NULL,
  `RecordID` varchar(64) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='建行对账流水';

DROP TABLE IF EXISTS `CCBRefund_Info`;
CREATE TABLE `CCBRefund_Info` (
  `ID` varchar(64) NOT NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='CCBRefund_Info';

DROP TABLE IF EXISTS `CCBTask_Info`;
CREATE TABLE `CCBTask_Info` (
  `ID` varchar(64) NOT NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='CCBTask_Info';

DROP TABLE IF EXISTS `CanteenMenuUserlist_Info`;
CREATE TABLE `CanteenMenuUserlist_Info` (
  `ID` varchar(64) NOT NULL,
  `CanteenMenuID` varchar(64) NULL COMMENT '食堂菜单ID',
  `MemberID` varchar(64) NULL COMMENT '人员ID',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='食堂菜单发布人员';

DROP TABLE IF EXISTS `CanteenMenu_Info`;
CREATE TABLE `CanteenMenu_Info` (
  `ID` varchar(64) NOT NULL,
  `CanteenMenuUsers` int NULL COMMENT '发布对象：0全部 1组织 2人员',
  `CanteenMenuUserID` varchar(64) NULL,
  `CanteenMenuContent` text NULL COMMENT '菜单内容',
  `CanteenMenuDate` datetime(3) NULL COMMENT '菜单日期',
  `CanteenMenuPicFirst` text NULL,
  `CanteenMenuPicSecond` text NULL,
  `CanteenMenuPicThird` text NULL,
  `CanteenMenuPicFourth` text NULL,
  `CanteenMenuPicFifth` text NULL,
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='食堂菜单';

DROP TABLE IF EXISTS `Canteen_Info`;
CREATE TABLE `Canteen_Info` (
  `ID` varchar(64) NOT NULL,
  `CanteenNo` varchar(255) NULL COMMENT '餐厅编号',
  `CanteenName` varchar(255) NULL COMMENT '餐厅名称',
  `Personliable` varchar(255) NULL COMMENT '负责人',
  `BusinessScope` text NULL COMMENT '经营范围',
  `Synopsis` text NULL COMMENT '简介',
  `Address` varchar(255) NULL COMMENT '地址',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='餐厅信息';

DROP TABLE IF EXISTS `CardBusiness_Info`;
CREATE TABLE `CardBusiness_Info` (
  `ID` varchar(64) NOT NULL,
  `MemberID` varchar(64) NULL,
  `MemberCardNo` varchar(255) NULL,
  `OldCardNo` varchar(255) NULL COMMENT '原卡号',
  `TerminalNo` varchar(255) NULL,
  `BusinessID` varchar(64) NULL,
  `BusinessType` int NULL COMMENT '业务类型：0开户 1坏卡登记 2挂失 3解挂 4退卡 5补卡 6改卡 7提交卡',
  `OperationType` int NULL,
  `Balance` decimal(18,2) NULL,
  `Subsidies` decimal(18,2) NULL,
  `Deposit` decimal(18,2) NULL,
  `CardFee` decimal(18,2) NULL,
  `RefundBalance` decimal(18,2) NULL,
  `RefundSubsidies` decimal(18,2) NULL,
  `RefundDeposit` decimal(18,2) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='卡业务（开户、挂失、补卡等）流水';

DROP TABLE IF EXISTS `CardLibrary_Info`;
CREATE TABLE `CardLibrary_Info` (
  `ID` varchar(64) NOT NULL DEFAULT (REPLACE(UUID(), '-', '')) COMMENT '批量导入（SqlBulkCopyInsert）不带 ID 列',
  `CardSN` varchar(255) NULL COMMENT '卡序列号',
  `CardSerialNo` varchar(255) NULL COMMENT '加密序列号',
  `CardNo` varchar(255) NULL COMMENT '卡号',
  `CustomCardNo` int NOT NULL AUTO_INCREMENT COMMENT '自定义卡号',
  `CardClass` varchar(255) NULL,
  `CardSate` int NULL COMMENT '卡状态：0未销售 1已销售 -1已注销 -2坏卡',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `Remarks` text NULL COMMENT '备注',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`), UNIQUE KEY (`CustomCardNo`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='卡库（卡资源池）';

DROP TABLE IF EXISTS `CardStatus_Info`;
CREATE TABLE `CardStatus_Info` (
  `ID` varchar(64) NOT NULL,
  `StatusNo` int NULL COMMENT '状态编号',
  `StatusName` varchar(255) NULL COMMENT '状态名称',
  `StatusEName` varchar(255) NULL COMMENT '英文名称',
  `StatusColor` varchar(255) NULL COMMENT '显示颜色',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='卡状态';

DROP TABLE IF EXISTS `CardTypeTerminalAuthority_Info`;
CREATE TABLE `CardTypeTerminalAuthority_Info` (
  `ID` varchar(64) NOT NULL,
  `CardTypeID` varchar(64) NULL,
  `TerminalNo` varchar(255) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='卡类别终端权限';

DROP TABLE IF EXISTS `CardType_Info`;
CREATE TABLE `CardType_Info` (
  `ID` varchar(64) NOT NULL,
  `CardsNo` varchar(255) NULL COMMENT '编号',
  `CardsName` varchar(255) NULL COMMENT '名称',
  `TradingTimeID` varchar(64) NULL,
  `IsReturnDeposit` int NULL,
  `IsRefund` int NULL,
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `PeriodDays` int NULL,
  `LimitTime` int NULL,
  `IsRealName` int NULL,
  `Deposit` decimal(18,2) NULL,
  `SubsidyDay` int NULL,
  `ReservedAmount` decimal(18,2) NULL,
  `EndSubsidyTime` datetime(3) NULL,
  `LimitMoney` decimal(18,2) NULL,
  `StartSubsidyTime` datetime(3) NULL,
  `SubsidyMode` int NULL,
  `SubsidyTime` datetime(3) NULL,
  `MonLimitNumber` int NULL,
  `SingleTimeCount` int NULL,
  `AlipayRate` int NULL,
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `WechatRate` int NULL,
  `ExCardFee` decimal(18,2) NULL,
  `DeductionPriority` int NULL,
  `DiscountRate1` int NULL,
  `DiscountRate10` int NULL,
  `DiscountRate11` int NULL,
  `DiscountRate12` int NULL,
  `DiscountRate13` int NULL,
  `DiscountRate14` int NULL,
  `DiscountRate15` int NULL,
  `DiscountRate16` int NULL,
  `DiscountRate17` int NULL,
  `DiscountRate18` int NULL,
  `DiscountRate19` int NULL,
  `DiscountRate2` int NULL,
  `DiscountRate20` int NULL,
  `DiscountRate21` int NULL,
  `DiscountRate22` int NULL,
  `DiscountRate23` int NULL,
  `DiscountRate24` int NULL,
  `DiscountRate25` int NULL,
  `DiscountRate26` int NULL,
  `DiscountRate27` int NULL,
  `DiscountRate28` int NULL,
  `DiscountRate29` int NULL,
  `DiscountRate3` int NULL,
  `DiscountRate30` int NULL,
  `DiscountRate31` int NULL,
  `DiscountRate4` int NULL,
  `DiscountRate5` int NULL,
  `DiscountRate6` int NULL,
  `DiscountRate7` int NULL,
  `DiscountRate8` int NULL,
  `DiscountRate9` int NULL,
  `IsDiscount` int NULL,
  `IsSubsidy` int NULL,
  `IsTrade` int NULL,
  `MaxSingles` decimal(18,2) NULL,
  `MonLimitAmount` decimal(18,2) NULL,
  `OrderingMealsRefunCount` int NULL,
  `OverdraftAmount` decimal(18,2) NULL,
  `Subsidies` decimal(18,2) NULL,
  `WaterLimitMoney` decimal(18,2) NULL,
  `WaterLimitTime` int NULL,
  `WaterMonLimitAmount` decimal(18,2) NULL,
  `WaterMonLimitNumber` int NULL,
  `ZeroMode` int NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='卡类别';

DROP TABLE IF EXISTS `CashierTerminalCardType_Info`;
CREATE TABLE `CashierTerminalCardType_Info` (
  `ID` varchar(64) NOT NULL,
  `TerminalID` varchar(64) NULL,
  `TerminalCode` varchar(255) NULL,
  `CardTypeID` varchar(64) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='收银终端卡类别';

DROP TABLE IF EXISTS `Commodity_Info`;
CREATE TABLE `Commodity_Info` (
  `ID` varchar(64) NOT NULL DEFAULT (REPLACE(UUID(), '-', '')) COMMENT '批量导入（SqlBulkCopyInsert）不带 ID 列',
  `CommodityNo` int NULL COMMENT '商品编号',
  `CommodityName` varchar(255) NULL COMMENT '商品名称',
  `CommodityCode` varchar(255) NULL COMMENT '商品条码',
  `Amount` decimal(18,2) NULL COMMENT '单价',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `Remarks` text NULL COMMENT '备注',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='商品信息';

DROP TABLE IF EXISTS `Counter_Info`;
CREATE TABLE `Counter_Info` (
  `ID` varchar(64) NOT NULL,
  `BusinessID` varchar(64) NULL,
  `MerchantNo` varchar(255) NULL COMMENT '商户号',
  `PosID` varchar(64) NULL,
  `VPosID` varchar(64) NULL,
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='POS柜台';

DROP TABLE IF EXISTS `DataDictionary_Info`;
CREATE TABLE `DataDictionary_Info` (
  `ID` varchar(64) NOT NULL,
  `DictionaryContent` text NULL COMMENT '内容',
  `Dictionarydescribe` varchar(255) NULL COMMENT '描述',
  `DictionarySort` int NULL COMMENT '排序',
  `Node` int NULL COMMENT '节点',
  `ParentNode` int NULL COMMENT '父节点',
  `OperationType` int NULL COMMENT '操作类型',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='数据字典';

DROP TABLE IF EXISTS `DeliveriesDetails_Info`;
CREATE TABLE `DeliveriesDetails_Info` (
  `ID` varchar(64) NOT NULL,
  `DeliveriesID` varchar(64) NULL,
  `GoodsName` varchar(255) NULL,
  `GoodsColor` varchar(255) NULL,
  `Quantity` int NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='物品寄送明细';

DROP TABLE IF EXISTS `Deliveries_Info`;
CREATE TABLE `Deliveries_Info` (
  `ID` varchar(64) NOT NULL,
  `MemberID` varchar(64) NULL,
  `DeliveriesName` varchar(255) NULL,
  `DeliveriesIDNO` varchar(255) NULL,
  `DeliveriesPhone` varchar(255) NULL,
  `DeliveriesAddr` varchar(255) NULL,
  `FamilyRelations` varchar(255) NULL,
  `Amount` decimal(18,2) NULL,
  `ReceiptsAmount` decimal(18,2) NULL,
  `DeliveryMethod` int NULL COMMENT '寄送方式：1邮寄 0现场',
  `DeliveriesJSH` varchar(255) NULL,
  `DeliveriesDAH` varchar(255) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='物品寄送（家属送物）登记';

DROP TABLE IF EXISTS `DiningCabinet_Info`;
CREATE TABLE `DiningCabinet_Info` (
  `ID` varchar(64) NOT NULL,
  `DiningCabinetNo` varchar(255) NULL,
  `DiningCabinetName` varchar(255) NULL,
  `DiningCabinetID` varchar(64) NULL,
  `DiningCabinetAddr` varchar(255) NULL,
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='取餐柜';

DROP TABLE IF EXISTS `DrinkingWater_Info`;
CREATE TABLE `DrinkingWater_Info` (
  `ID` varchar(64) NOT NULL,
  `WaterNo` varchar(255) NULL,
  `WaterName` varchar(255) NULL,
  `CostPrice` decimal(18,2) NULL,
  `DiscountPrice` decimal(18,2) NULL,
  `Quantity` decimal(18,2) NULL,
  `DeliveryFee` decimal(18,2) NULL,
  `Nutritive` text NULL,
  `Introduction` text NULL,
  `WaterPic1` text NULL,
  `WaterPic2` text NULL,
  `WaterPic3` text NULL,
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='桶装水商品';

DROP TABLE IF EXISTS `FaceDown_Info`;
CREATE TABLE `FaceDown_Info` (
  `ID` varchar(64) NOT NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='FaceDown_Info';

DROP TABLE IF EXISTS `FoodGrounding_Info`;
CREATE TABLE `FoodGrounding_Info` (
  `ID` varchar(64) NOT NULL,
  `FoodID` varchar(64) NULL,
  `GroundingDate` datetime(3) NULL COMMENT '上架日期',
  `CookingChef` varchar(255) NULL COMMENT '厨师',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='菜品上架';

DROP TABLE IF EXISTS `FoodScore_Info`;
CREATE TABLE `FoodScore_Info` (
  `ID` varchar(64) NOT NULL,
  `MemberID` varchar(64) NULL,
  `FoodGroundingID` varchar(64) NULL,
  `Satisfaction` int NULL COMMENT '满意度',
  `DishEvaluation` text NULL COMMENT '评价',
  `UploadPic1` text NULL,
  `UploadPic2` text NULL,
  `UploadPic3` text NULL,
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='菜品评价';

DROP TABLE IF EXISTS `FoodSupply_Info`;
CREATE TABLE `FoodSupply_Info` (
  `ID` varchar(64) NOT NULL,
  `FoodID` varchar(64) NULL,
  `MealType` int NULL COMMENT '餐别：0早餐 1午餐 2晚餐 3夜宵',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='菜品供应';

DROP TABLE IF EXISTS `FoodType_Info`;
CREATE TABLE `FoodType_Info` (
  `ID` varchar(64) NOT NULL,
  `FoodTypeNo` varchar(255) NULL,
  `FoodTypeName` varchar(255) NULL,
  `FoodTypeDetailed` text NULL,
  `Node` decimal(18,0) NULL COMMENT '节点',
  `ParentNode` decimal(18,0) NULL COMMENT '父节点',
  `OperationType` int NULL COMMENT '操作类型',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='菜品类别';

DROP TABLE IF EXISTS `Food_Info`;
CREATE TABLE `Food_Info` (
  `ID` varchar(64) NOT NULL,
  `FoodTypeID` varchar(64) NULL,
  `CanteenID` varchar(64) NULL,
  `FoodNo` varchar(255) NULL,
  `FoodName` varchar(255) NULL,
  `CostPrice` decimal(18,2) NULL,
  `DiscountPrice` decimal(18,2) NULL,
  `Quantity` decimal(18,2) NULL,
  `PackingFee` decimal(18,2) NULL,
  `DeliveryFee` decimal(18,2) NULL,
  `Nutritive` text NULL,
  `FoodDetailed` text NULL,
  `FoodMaterials` text NULL,
  `Personliable` varchar(255) NULL,
  `FoodPic1` text NULL,
  `FoodPic2` text NULL,
  `FoodPic3` text NULL,
  `FoodPic4` text NULL,
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='菜品信息';

DROP TABLE IF EXISTS `Gift_Info`;
CREATE TABLE `Gift_Info` (
  `ID` varchar(64) NOT NULL,
  `GiftNo` varchar(255) NULL,
  `GiftName` varchar(255) NULL,
  `Integral` int NULL COMMENT '所需积分',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `Remarks` text NULL COMMENT '备注',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='积分礼品';

DROP TABLE IF EXISTS `GroupOrdering_Info`;
CREATE TABLE `GroupOrdering_Info` (
  `ID` varchar(64) NOT NULL,
  `MemberID` varchar(64) NULL,
  `OrderingType` int NULL,
  `MealType` int NULL,
  `MealDate` datetime(3) NULL,
  `MealTime` varchar(255) NULL,
  `MealState` int NULL,
  `CopiesNo` int NULL,
  `TakeMeal` int NULL,
  `CancelMeal` int NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='团体订餐（按季度分表）';

DROP TABLE IF EXISTS `GroupOrdering202501_Info`;
CREATE TABLE `GroupOrdering202501_Info` LIKE `GroupOrdering_Info`;

DROP TABLE IF EXISTS `GroupOrdering202502_Info`;
CREATE TABLE `GroupOrdering202502_Info` LIKE `GroupOrdering_Info`;

DROP TABLE IF EXISTS `GroupOrdering202503_Info`;
CREATE TABLE `GroupOrdering202503_Info` LIKE `GroupOrdering_Info`;

DROP TABLE IF EXISTS `GroupOrdering202504_Info`;
CREATE TABLE `GroupOrdering202504_Info` LIKE `GroupOrdering_Info`;

DROP TABLE IF EXISTS `GroupOrdering202601_Info`;
CREATE TABLE `GroupOrdering202601_Info` LIKE `GroupOrdering_Info`;

DROP TABLE IF EXISTS `GroupOrdering202602_Info`;
CREATE TABLE `GroupOrdering202602_Info` LIKE `GroupOrdering_Info`;

DROP TABLE IF EXISTS `GroupOrdering202603_Info`;
CREATE TABLE `GroupOrdering202603_Info` LIKE `GroupOrdering_Info`;

DROP TABLE IF EXISTS `GroupOrdering202604_Info`;
CREATE TABLE `GroupOrdering202604_Info` LIKE `GroupOrdering_Info`;

DROP TABLE IF EXISTS `HeadmasterMessageUserlist_Info`;
CREATE TABLE `HeadmasterMessageUserlist_Info` (
  `ID` varchar(64) NOT NULL,
  `HeadmasterMessageID` varchar(64) NULL,
  `MemberID` varchar(64) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='校长信箱发布人员';

DROP TABLE IF EXISTS `HeadmasterMessage_Info`;
CREATE TABLE `HeadmasterMessage_Info` (
  `ID` varchar(64) NOT NULL,
  `MessageUsers` int NULL COMMENT '发布对象：0全部 1组织 2人员',
  `MessageUserID` varchar(64) NULL,
  `MessageContent` text NULL,
  `MessagePicFirst` text NULL,
  `MessagePicSecond` text NULL,
  `MessagePicThird` text NULL,
  `MessagePicFourth` text NULL,
  `MessagePicFifth` text NULL,
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='校长信箱（留言）';

DROP TABLE IF EXISTS `HomeworkUserlist_Info`;
CREATE TABLE `HomeworkUserlist_Info` (
  `ID` varchar(64) NOT NULL,
  `HomeworkID` varchar(64) NULL,
  `MemberID` varchar(64) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='家庭作业发布人员';

DROP TABLE IF EXISTS `Homework_Info`;
CREATE TABLE `Homework_Info` (
  `ID` varchar(64) NOT NULL,
  `HomeworkUsers` int NULL COMMENT '发布对象：0全部 1组织 2人员',
  `HomeworkUserID` varchar(64) NULL,
  `HomeworkContent` text NULL,
  `HomeworkDate` datetime(3) NULL,
  `HomeworkPicFirst` text NULL,
  `HomeworkPicSecond` text NULL,
  `HomeworkPicThird` text NULL,
  `HomeworkPicFourth` text NULL,
  `HomeworkPicFifth` text NULL,
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='家庭作业';

DROP TABLE IF EXISTS `IntegralExchange_Info`;
CREATE TABLE `IntegralExchange_Info` (
  `ID` varchar(64) NOT NULL,
  `MemberID` varchar(64) NULL,
  `GiftID` varchar(64) NULL,
  `Integral` int NULL,
  `ExchangeReason` varchar(255) NULL,
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='积分兑换';

DROP TABLE IF EXISTS `IntegralRecord_Info`;
CREATE TABLE `IntegralRecord_Info` (
  `ID` varchar(64) NOT NULL,
  `MemberID` varchar(64) NULL,
  `MemberCardNo` varchar(255) NULL,
  `TerminalNo` varchar(255) NULL,
  `TerminalCode` varchar(255) NULL,
  `Integral` int NULL,
  `SurpIntegral` int NULL COMMENT '剩余积分',
  `IncDec` int NULL,
  `IntegralSource` int NULL COMMENT '积分来源',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `Remarks` text NULL COMMENT '备注',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='积分流水';

DROP TABLE IF EXISTS `Integral_Info`;
CREATE TABLE `Integral_Info` (
  `ID` varchar(64) NOT NULL,
  `CardTypeID` varchar(64) NULL,
  `IntegralType` int NULL COMMENT '积分类型：0消费 1其他',
  `IntegralMethod` int NULL COMMENT '积分方式：0按定值 1按比例',
  `StartAmount` decimal(18,2) NULL,
  `EndAmount` decimal(18,2) NULL,
  `Integral` int NULL,
  `IntegralDesc` varchar(255) NULL,
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='积分规则';

DROP TABLE IF EXISTS `Log_Info`;
CREATE TABLE `Log_Info` (
  `ID` varchar(64) NOT NULL DEFAULT (REPLACE(UUID(), '-', '')) COMMENT '批量导入（SqlBulkCopyInsert）不带 ID 列',
  `LogType` varchar(255) NULL COMMENT '日志类型',
  `LogObject` varchar(255) NULL COMMENT '日志对象',
  `LogContent` text NULL COMMENT '日志内容',
  `LogIP` varchar(255) NULL,
  `LogHostName` varchar(255) NULL,
  `LogNature` int NULL COMMENT '日志性质',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='操作日志';

DROP TABLE IF EXISTS `ManagementCard_Info`;
CREATE TABLE `ManagementCard_Info` (
  `ID` varchar(64) NOT NULL,
  `CardNo` varchar(255) NULL,
  `CardFunctionType` int NULL COMMENT '管理卡功能',
  `AdminID` varchar(64) NULL,
  `CardSate` int NULL,
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='管理卡';

DROP TABLE IF EXISTS `MealCart_Info`;
CREATE TABLE `MealCart_Info` (
  `ID` varchar(64) NOT NULL,
  `MealCartNo` varchar(255) NULL,
  `MealCartName` varchar(255) NULL,
  `ContactPhp` varchar(255) NULL,
  `Diner` varchar(255) NULL COMMENT '送餐员',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='送餐车';

DROP TABLE IF EXISTS `MealDeliveryOrg_Info`;
CREATE TABLE `MealDeliveryOrg_Info` (
  `ID` varchar(64) NOT NULL,
  `MealDeliveryID` varchar(64) NULL,
  `OrgID` varchar(64) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='送餐点组织';

DROP TABLE IF EXISTS `MealDelivery_Info`;
CREATE TABLE `MealDelivery_Info` (
  `ID` varchar(64) NOT NULL,
  `MealDeliveryNo` varchar(255) NULL,
  `MealDeliveryName` varchar(255) NULL,
  `MealDeliveryScope` text NULL,
  `MealCartID` varchar(64) NULL,
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='送餐点';

DROP TABLE IF EXISTS `MemberAttach_Info`;
CREATE TABLE `MemberAttach_Info` (
  `ID` varchar(64) NOT NULL,
  `MemberID` varchar(64) NULL,
  `SubsidTime` datetime(3) NULL COMMENT '补贴时间',
  `ClearSubsidyTime` datetime(3) NULL COMMENT '补贴清零时间',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='人员附属信息';

DROP TABLE IF EXISTS `MemberOrderFoodDetails_Info`;
CREATE TABLE `MemberOrderFoodDetails_Info` (
  `ID` varchar(64) NOT NULL,
  `MemberOrderFoodID` varchar(64) NULL,
  `WeeklyFoodDetailsID` varchar(64) NULL,
  `Amount` decimal(18,2) NULL,
  `CopiesNo` int NULL,
  `TotalAmount` decimal(18,2) NULL,
  `State` int NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='人员订餐订单明细';

DROP TABLE IF EXISTS `MemberOrderFood_Info`;
CREATE TABLE `MemberOrderFood_Info` (
  `ID` varchar(64) NOT NULL,
  `MemberID` varchar(64) NULL,
  `MealType` int NULL,
  `ChargingType` int NULL,
  `OrderNo` varchar(255) NULL,
  `OrderDate` datetime(3) NULL,
  `OrderState` int NULL,
  `VerificationNo` varchar(255) NULL COMMENT '核销码',
  `PayState` int NULL,
  `PayDateTime` datetime(3) NULL,
  `PayType` int NULL,
  `PayOrderNo` varchar(255) NULL,
  `CanceTime` datetime(3) NULL,
  `SigningTime` datetime(3) NULL,
  `OrderAmount` decimal(18,2) NULL COMMENT '订单金额',
  `DecAmount` decimal(18,2) NULL,
  `DecSubsidiesAmount` decimal(18,2) NULL,
  `DecGiftAmount` decimal(18,2) NULL,
  `Balance` decimal(18,2) NULL,
  `Subsidies` decimal(18,2) NULL,
  `GiftBalance` decimal(18,2) NULL,
  `RefundAmount` decimal(18,2) NULL,
  `RefundTime` datetime(3) NULL,
  `IncAmount` decimal(18,2) NULL,
  `IncSubsidiesAmount` decimal(18,2) NULL,
  `IncGiftAmount` decimal(18,2) NULL,
  `isPrint` int NULL,
  `PrintTime` datetime(3) NULL,
  `MealDeliveryID` varchar(64) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='人员订餐订单';

DROP TABLE IF EXISTS `MemberOrderMeal_Info`;
CREATE TABLE `MemberOrderMeal_Info` (
  `ID` varchar(64) NOT NULL,
  `FoodPackage` varchar(255) NULL,
  `PackagePrice` decimal(18,2) NULL,
  `MemberID` varchar(64) NULL,
  `MealType` int NULL,
  `ChargingType` int NULL,
  `OrderNo` varchar(255) NULL,
  `OrderDate` datetime(3) NULL,
  `OrderState` int NULL,
  `VerificationNo` varchar(255) NULL COMMENT '核销码',
  `PayState` int NULL,
  `PayDateTime` datetime(3) NULL,
  `PayType` int NULL,
  `PayOrderNo` varchar(255) NULL,
  `CanceTime` datetime(3) NULL,
  `SigningTime` datetime(3) NULL,
  `DecAmount` decimal(18,2) NULL,
  `DecSubsidiesAmount` decimal(18,2) NULL,
  `DecGiftAmount` decimal(18,2) NULL,
  `Balance` decimal(18,2) NULL,
  `Subsidies` decimal(18,2) NULL,
  `GiftBalance` decimal(18,2) NULL,
  `RefundAmount` decimal(18,2) NULL,
  `RefundTime` datetime(3) NULL,
  `IncAmount` decimal(18,2) NULL,
  `IncSubsidiesAmount` decimal(18,2) NULL,
  `IncGiftAmount` decimal(18,2) NULL,
  `isPrint` int NULL,
  `PrintTime` datetime(3) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='人员套餐订单';

DROP TABLE IF EXISTS `MemberTimeTrading_Info`;
CREATE TABLE `MemberTimeTrading_Info` (
  `ID` varchar(64) NOT NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='MemberTimeTrading_Info';

DROP TABLE IF EXISTS `MemberWallet_Info`;
CREATE TABLE `MemberWallet_Info` (
  `ID` varchar(64) NOT NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='MemberWallet_Info';

DROP TABLE IF EXISTS `Member_Info`;
CREATE TABLE `Member_Info` (
  `ID` varchar(64) NOT NULL,
  `MemberNo` varchar(255) NULL COMMENT '人员编号',
  `MemberName` varchar(255) NULL COMMENT '人员姓名',
  `EnglishNames` varchar(255) NULL COMMENT '英文名',
  `Sex` int NULL COMMENT '性别：0男 1女 2保密',
  `MemberCardNo` varchar(255) NULL COMMENT '卡号',
  `MemberCardSN` varchar(255) NULL COMMENT '卡序列号',
  `BusinessID` varchar(64) NULL,
  `OrgID` varchar(64) NULL,
  `CardType` varchar(255) NULL,
  `MemberState` int NULL,
  `IDType` varchar(255) NULL,
  `IDNO` varchar(255) NULL COMMENT '证件号码',
  `PostID` varchar(64) NULL,
  `Phone` varchar(255) NULL COMMENT '联系方式',
  `Address` varchar(255) NULL COMMENT '联系地址',
  `Birthday` datetime(3) NULL COMMENT '出生日期',
  `Nation` varchar(255) NULL COMMENT '民族',
  `Nativeplace` varchar(255) NULL COMMENT '籍贯',
  `MemberPic` text NULL COMMENT '照片',
  `FaceFeatureCode` text NULL COMMENT '人脸特征码',
  `PinCode` varchar(255) NULL COMMENT '密码（3DES加密）',
  `Balance` decimal(18,2) NULL COMMENT '现金钱包',
  `Subsidies` decimal(18,2) NULL COMMENT '补贴钱包',
  `GiftBalance` decimal(18,2) NULL COMMENT '赠送钱包',
  `Times` int NULL COMMENT '次数钱包',
  `Deposit` decimal(18,2) NULL COMMENT '押金',
  `Integral` int NULL COMMENT '积分',
  `LimitMoney` decimal(18,2) NULL COMMENT '日限额',
  `LimitTime` int NULL COMMENT '日限次',
  `ReservedAmount` decimal(18,2) NULL COMMENT '保留金额',
  `SerialNo` int NULL COMMENT '卡流水号',
  `AccountTime` datetime(3) NULL COMMENT '开户日期',
  `Period` datetime(3) NULL COMMENT '有效期',
  `OpenIDFri` varchar(255) NULL,
  `OpenIDSec` varchar(255) NULL,
  `ReservedFieldsFri` varchar(255) NULL,
  `ReservedFieldsSec` varchar(255) NULL,
  `ReservedFieldsThri` varchar(255) NULL,
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='人员（持卡人）信息';

DROP TABLE IF EXISTS `MenuPermissions_Info`;
CREATE TABLE `MenuPermissions_Info` (
  `ID` varchar(64) NOT NULL,
  `RoleID` varchar(64) NULL COMMENT '角色ID',
  `MenuID` varchar(64) NULL COMMENT '菜单ID',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='角色菜单权限';

DROP TABLE IF EXISTS `Menu_Info`;
CREATE TABLE `Menu_Info` (
  `ID` varchar(64) NOT NULL,
  `MenuName` varchar(255) NULL COMMENT '菜单名称',
  `FormName` varchar(255) NULL COMMENT '窗体类名（或权限标识）',
  `ButtonName` varchar(255) NULL COMMENT '图标字符',
  `Node` decimal(18,0) NULL COMMENT '节点',
  `ParentNode` decimal(18,0) NULL COMMENT '父节点（0为顶级）',
  `Sort` int NULL COMMENT '排序',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='系统菜单';

DROP TABLE IF EXISTS `MerchantTransaction_Info`;
CREATE TABLE `MerchantTransaction_Info` (
  `ID` varchar(64) NOT NULL,
  `RecordID` varchar(64) NULL,
  `MenuNo` varchar(255) NULL,
  `MenuAmount` decimal(18,2) NULL,
  `Quantity` int NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='商户交易明细（菜单消费）';

DROP TABLE IF EXISTS `Merchant_Info`;
CREATE TABLE `Merchant_Info` (
  `ID` varchar(64) NOT NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='商户信息';

DROP TABLE IF EXISTS `NetRecharge_Info`;
CREATE TABLE `NetRecharge_Info` (
  `ID` varchar(64) NOT NULL,
  `MemberID` varchar(64) NULL,
  `OrderNo` varchar(255) NULL,
  `Amount` decimal(18,2) NULL,
  `PayState` int NULL COMMENT '0未支付 1已支付 2已退款',
  `PayOrderNo` varchar(255) NULL,
  `PayTime` datetime(3) NULL,
  `PayType` int NULL COMMENT '0支付宝 1微信 2银联 3扫呗',
  `RefundAmount` decimal(18,2) NULL,
  `RefundOrderNo` varchar(255) NULL,
  `RefundTime` datetime(3) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='网上充值订单';

DROP TABLE IF EXISTS `New_Info`;
CREATE TABLE `New_Info` (
  `ID` varchar(64) NOT NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='New_Info';

DROP TABLE IF EXISTS `NoticeUserlist_Info`;
CREATE TABLE `NoticeUserlist_Info` (
  `ID` varchar(64) NOT NULL,
  `NoticeID` varchar(64) NULL,
  `MemberID` varchar(64) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='通知公告发布人员';

DROP TABLE IF EXISTS `Notice_Info`;
CREATE TABLE `Notice_Info` (
  `ID` varchar(64) NOT NULL,
  `NoticeUsers` int NULL COMMENT '发布对象：0全部 1组织 2人员',
  `NoticeUserID` varchar(64) NULL,
  `NoticeContent` text NULL,
  `NoticePicFirst` text NULL,
  `NoticePicSecond` text NULL,
  `NoticePicThird` text NULL,
  `NoticePicFourth` text NULL,
  `NoticePicFifth` text NULL,
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='通知公告';

DROP TABLE IF EXISTS `OrderFoodList_Info`;
CREATE TABLE `OrderFoodList_Info` (
  `ID` varchar(64) NOT NULL,
  `OrderingMealsID` varchar(64) NULL,
  `FoodID` varchar(64) NULL,
  `FoodNo` varchar(255) NULL,
  `Copies` int NULL,
  `FoodPrice` decimal(18,2) NULL,
  `IsTakeMeals` int NULL,
  `TakeMealsTime` datetime(3) NULL,
  `CancelTime` datetime(3) NULL,
  `IsRefund` int NULL,
  `RefundCopies` int NULL,
  `RefundAmount` decimal(18,2) NULL,
  `RefundOrderNo` varchar(255) NULL,
  `RefundTime` datetime(3) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='订餐菜品明细';

DROP TABLE IF EXISTS `OrderWater_Info`;
CREATE TABLE `OrderWater_Info` (
  `ID` varchar(64) NOT NULL,
  `DrinkingWaterID` varchar(64) NULL,
  `AreaID` varchar(64) NULL,
  `Quantity` int NULL,
  `OrderAmount` decimal(18,2) NULL,
  `DeliveryAddr` varchar(255) NULL,
  `MemberID` varchar(64) NULL,
  `OrderNo` varchar(255) NULL,
  `OrderDate` datetime(3) NULL,
  `OrderState` int NULL,
  `VerificationNo` varchar(255) NULL COMMENT '核销码',
  `PayState` int NULL,
  `PayDateTime` datetime(3) NULL,
  `PayType` int NULL,
  `PayOrderNo` varchar(255) NULL,
  `CanceTime` datetime(3) NULL,
  `SigningTime` datetime(3) NULL,
  `DecAmount` decimal(18,2) NULL,
  `DecSubsidiesAmount` decimal(18,2) NULL,
  `DecGiftAmount` decimal(18,2) NULL,
  `Balance` decimal(18,2) NULL,
  `Subsidies` decimal(18,2) NULL,
  `GiftBalance` decimal(18,2) NULL,
  `RefundAmount` decimal(18,2) NULL,
  `RefundTime` datetime(3) NULL,
  `IncAmount` decimal(18,2) NULL,
  `IncSubsidiesAmount` decimal(18,2) NULL,
  `IncGiftAmount` decimal(18,2) NULL,
  `isPrint` int NULL,
  `PrintTime` datetime(3) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='订水订单';

DROP TABLE IF EXISTS `OrderingMeal_Info`;
CREATE TABLE `OrderingMeal_Info` (
  `ID` varchar(64) NOT NULL,
  `OrderingMealNo` int NULL,
  `OrderingMealName` varchar(255) NULL,
  `OrderingMealAmount` decimal(18,2) NULL,
  `NutritiveValue` text NULL,
  `OrderingMealDetailed` text NULL,
  `SalesCount` int NULL COMMENT '销量',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='订餐套餐';

DROP TABLE IF EXISTS `OrderingMealsSet_Info`;
CREATE TABLE `OrderingMealsSet_Info` (
  `ID` varchar(64) NOT NULL,
  `OrderingFeeFri` decimal(18,2) NULL COMMENT '第一时段订餐费',
  `OrderingSecond` decimal(18,2) NULL COMMENT '第二时段订餐费',
  `OrderingFeeThird` decimal(18,2) NULL,
  `OrderingFeeFourth` decimal(18,2) NULL,
  `PeriodNameFirst` varchar(255) NULL,
  `PeriodNameFourth` varchar(255) NULL,
  `PeriodNameSecond` varchar(255) NULL,
  `PeriodNameThird` varchar(255) NULL,
  `EndTimeFourth` varchar(255) NULL,
  `EndTimeFri` varchar(255) NULL,
  `EndTimeSecond` varchar(255) NULL,
  `EndTimeThird` varchar(255) NULL,
  `IsBreakfast` int NULL,
  `IsDinner` int NULL,
  `IsLunch` int NULL,
  `IsMidnightSnack` int NULL,
  `IsOutTime` int NULL,
  `IsSaturday` int NULL,
  `IsSunday` int NULL,
  `OrderMealDays` int NULL,
  `StartTimeFourth` varchar(255) NULL,
  `StartTimeFri` varchar(255) NULL,
  `StartTimeSecond` varchar(255) NULL,
  `StartTimeThird` varchar(255) NULL,
  `ChargingType` int NULL,
  `DeductionPriority` int NULL,
  `IsBindingMenu` int NULL,
  `OrderMealsCountFourth` decimal(18,2) NULL,
  `OrderMealsCountFri` decimal(18,2) NULL,
  `OrderMealsCountSecond` decimal(18,2) NULL,
  `OrderMealsCountThird` decimal(18,2) NULL,
  `NotAllowedReturnMealMinuteFourth` int NULL,
  `NotAllowedReturnMealMinuteFri` int NULL,
  `NotAllowedReturnMealMinuteSecond` int NULL,
  `NotAllowedReturnMealMinuteThird` int NULL,
  `TakeMealEndTimeFourth` varchar(255) NULL,
  `TakeMealEndTimeFri` varchar(255) NULL,
  `TakeMealEndTimeSecond` varchar(255) NULL,
  `TakeMealEndTimeThird` varchar(255) NULL,
  `TakeMealStartTimeFourth` varchar(255) NULL,
  `TakeMealStartTimeFri` varchar(255) NULL,
  `TakeMealStartTimeSecond` varchar(255) NULL,
  `TakeMealStartTimeThird` varchar(255) NULL,
  `OrderCountsFirst` int NULL,
  `OrderCountsFourth` int NULL,
  `OrderCountsSecond` int NULL,
  `OrderCountsThird` int NULL,
  `Returndays` int NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='OrderingMealsSet_Info';

DROP TABLE IF EXISTS `OrderingMeals_Info`;
CREATE TABLE `OrderingMeals_Info` (
  `ID` varchar(64) NOT NULL,
  `MemberID` varchar(64) NULL,
  `TerminalNo` varchar(255) NULL,
  `TerminalCode` varchar(255) NULL,
  `OrderingMtealsType` int NULL COMMENT '订餐类型',
  `MealType` int NULL COMMENT '餐别',
  `OrderingMtealsTime` datetime(3) NULL COMMENT '就餐日期',
  `ChargingType` int NULL COMMENT '扣费类型：0订餐扣费 1取餐扣费',
  `IsTakeMeals` int NULL COMMENT '取餐状态',
  `TakeMealsTime` datetime(3) NULL,
  `CancelTime` datetime(3) NULL,
  `Amount` decimal(18,2) NULL,
  `DecAmount` decimal(18,2) NULL,
  `DecSubsidiesAmount` decimal(18,2) NULL,
  `DecGiftAmount` decimal(18,2) NULL,
  `Balance` decimal(18,2) NULL,
  `Subsidies` decimal(18,2) NULL,
  `GiftBalance` decimal(18,2) NULL,
  `OrderingMealID` varchar(64) NULL,
  `PayState` int NULL,
  `PayType` int NULL,
  `OrderNo` varchar(255) NULL,
  `PayOrderNo` varchar(255) NULL,
  `PayTime` datetime(3) NULL,
  `RefundAmount` decimal(18,2) NULL,
  `RefundOrderNo` varchar(255) NULL,
  `RefundTime` datetime(3) NULL,
  `StorageMealState` int NULL,
  `StorageMealTime` datetime(3) NULL,
  `PickupMealTime` datetime(3) NULL,
  `MealMode` int NULL,
  `ContactsUser` varchar(255) NULL,
  `ContactsPhp` varchar(255) NULL,
  `DeliveryAddress` varchar(255) NULL,
  `PackingFee` decimal(18,2) NULL,
  `DeliveryFee` decimal(18,2) NULL,
  `Notes` varchar(255) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='订餐记录';

DROP TABLE IF EXISTS `OrderingOrders_Info`;
CREATE TABLE `OrderingOrders_Info` (
  `ID` varchar(64) NOT NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='OrderingOrders_Info';

DROP TABLE IF EXISTS `OrderingParameterSet_Info`;
CREATE TABLE `OrderingParameterSet_Info` (
  `ID` varchar(64) NOT NULL,
  `ChargingType` int NULL,
  `DeductionPriority` int NULL,
  `MealPickUpEndTime` datetime(3) NULL,
  `MealPickUpStartTime` datetime(3) NULL,
  `OrderingEndTime` datetime(3) NULL,
  `OrderingStartTime` datetime(3) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='OrderingParameterSet_Info';

DROP TABLE IF EXISTS `Org_Info`;
CREATE TABLE `Org_Info` (
  `ID` varchar(64) NOT NULL,
  `OrgName` varchar(255) NULL,
  `OrgSynopsis` text NULL,
  `Personliable` varchar(255) NULL,
  `ContactPhp` varchar(255) NULL,
  `FullPath` varchar(255) NULL COMMENT '组织全路径',
  `Node` decimal(18,0) NULL COMMENT '节点',
  `ParentNode` decimal(18,0) NULL COMMENT '父节点',
  `OperationType` int NULL COMMENT '操作类型',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='组织机构';

DROP TABLE IF EXISTS `PaymentParameters_Info`;
CREATE TABLE `PaymentParameters_Info` (
  `ID` varchar(64) NOT NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='PaymentParameters_Info';

DROP TABLE IF EXISTS `Post_Info`;
CREATE TABLE `Post_Info` (
  `ID` varchar(64) NOT NULL,
  `PostNo` varchar(255) NULL,
  `PostName` varchar(255) NULL,
  `Node` decimal(18,0) NULL COMMENT '节点',
  `ParentNode` decimal(18,0) NULL COMMENT '父节点',
  `OperationType` int NULL COMMENT '操作类型',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='职务';

DROP TABLE IF EXISTS `PrinterDetailed_Info`;
CREATE TABLE `PrinterDetailed_Info` (
  `ID` varchar(64) NOT NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='PrinterDetailed_Info';

DROP TABLE IF EXISTS `RechargeGift_Info`;
CREATE TABLE `RechargeGift_Info` (
  `ID` varchar(64) NOT NULL,
  `RechargeGiftNo` varchar(255) NULL,
  `RechargeGiftName` varchar(255) NULL,
  `CardTypeID` varchar(64) NULL,
  `GiftType` int NULL COMMENT '赠送方式：0按比例 1按金额',
  `TradingWallet` int NULL COMMENT '充值钱包',
  `GiftWallet` int NULL COMMENT '赠送钱包',
  `StartTime` datetime(3) NULL,
  `EndTime` datetime(3) NULL,
  `StartAmount` decimal(18,2) NULL,
  `EndAmount` decimal(18,2) NULL,
  `GiftAmount` decimal(18,2) NULL,
  `GiftRatio` int NULL,
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='充值赠送规则';

DROP TABLE IF EXISTS `Recharge_Info`;
CREATE TABLE `Recharge_Info` (
  `ID` varchar(64) NOT NULL,
  `MemberID` varchar(64) NULL,
  `MemberCardNo` varchar(255) NULL,
  `TerminalNo` varchar(255) NULL,
  `TerminalCode` varchar(255) NULL,
  `BusinessID` varchar(64) NULL,
  `Amount` decimal(18,2) NULL COMMENT '充值金额',
  `ReceiptsAmount` decimal(18,2) NULL COMMENT '实收金额',
  `Times` int NULL,
  `ServiceFee` decimal(18,2) NULL COMMENT '手续费',
  `Balance` decimal(18,2) NULL,
  `Subsidies` decimal(18,2) NULL,
  `GiftBalance` decimal(18,2) NULL,
  `SurplusTimes` int NULL,
  `RechargeTime` datetime(3) NULL COMMENT '充值时间',
  `ChargeType` int NULL,
  `RechargeType` varchar(255) NULL COMMENT '充值类型（数据字典ID）',
  `RechargeModel` int NULL COMMENT '0充值 1退款',
  `CardType` varchar(255) NULL,
  `SerialNo` int NULL,
  `RequestTime` varchar(255) NULL,
  `IsGreyRecord` int NULL,
  `PayType` varchar(255) NULL COMMENT '资金来源（数据字典ID）',
  `BusinessType` varchar(255) NULL,
  `OrderID` varchar(64) NULL,
  `TerminalType` int NULL,
  `ReservedFieldsFri` varchar(255) NULL,
  `ReservedFieldsSec` varchar(255) NULL,
  `ReservedFieldsThri` varchar(255) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='充值流水';

DROP TABLE IF EXISTS `Record_Info`;
CREATE TABLE `Record_Info` (
  `ID` varchar(64) NOT NULL,
  `MemberID` varchar(64) NULL COMMENT '人员ID',
  `MemberCardNo` varchar(255) NULL COMMENT '卡号',
  `TerminalNo` varchar(255) NULL COMMENT '终端号',
  `TerminalCode` varchar(255) NULL COMMENT '机器序列号',
  `Amount` decimal(18,2) NULL COMMENT '现金金额',
  `SubsidiesAmount` decimal(18,2) NULL COMMENT '补贴金额',
  `GiftAmount` decimal(18,2) NULL COMMENT '赠送金额',
  `Times` int NULL COMMENT '次数',
  `Balance` decimal(18,2) NULL COMMENT '现金余额',
  `Subsidies` decimal(18,2) NULL COMMENT '补贴余额',
  `GiftBalance` decimal(18,2) NULL COMMENT '赠送余额',
  `SurplusTimes` int NULL COMMENT '剩余次数',
  `ConsumeTime` datetime(3) NULL COMMENT '消费时间',
  `ConsumeModel` int NULL COMMENT '消费模式',
  `ChargingModel` int NULL COMMENT '计费模式',
  `IncDec` int NULL COMMENT '增减：0减 1增',
  `CardType` varchar(255) NULL COMMENT '卡类别ID',
  `SerialNo` int NULL COMMENT '卡流水号',
  `RequestTime` varchar(255) NULL COMMENT '请求时间',
  `CollectionType` int NULL COMMENT '采集方式',
  `IsGreyRecord` int NULL COMMENT '灰记录',
  `PayType` varchar(255) NULL COMMENT '支付方式（数据字典ID）',
  `TimeNo` int NULL COMMENT '时段编号',
  `TimeName` varchar(255) NULL COMMENT '时段名称',
  `OSerialNo` int NULL COMMENT '原流水号',
  `ORequestTime` varchar(255) NULL COMMENT '原请求时间',
  `TerminalType` int NULL COMMENT '终端类型',
  `ReservedFieldsFri` varchar(255) NULL,
  `ReservedFieldsSec` varchar(255) NULL,
  `ReservedFieldsThri` varchar(255) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='消费流水（按季度分表：Record+年份+季度+_Info）';

DROP TABLE IF EXISTS `Record202501_Info`;
CREATE TABLE `Record202501_Info` LIKE `Record_Info`;

DROP TABLE IF EXISTS `Record202502_Info`;
CREATE TABLE `Record202502_Info` LIKE `Record_Info`;

DROP TABLE IF EXISTS `Record202503_Info`;
CREATE TABLE `Record202503_Info` LIKE `Record_Info`;

DROP TABLE IF EXISTS `Record202504_Info`;
CREATE TABLE `Record202504_Info` LIKE `Record_Info`;

DROP TABLE IF EXISTS `Record202601_Info`;
CREATE TABLE `Record202601_Info` LIKE `Record_Info`;

DROP TABLE IF EXISTS `Record202602_Info`;
CREATE TABLE `Record202602_Info` LIKE `Record_Info`;

DROP TABLE IF EXISTS `Record202603_Info`;
CREATE TABLE `Record202603_Info` LIKE `Record_Info`;

DROP TABLE IF EXISTS `Record202604_Info`;
CREATE TABLE `Record202604_Info` LIKE `Record_Info`;

DROP TABLE IF EXISTS `Role_Info`;
CREATE TABLE `Role_Info` (
  `ID` varchar(64) NOT NULL,
  `RoleName` varchar(255) NULL,
  `RoleDescription` text NULL,
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='角色信息';

DROP TABLE IF EXISTS `SetMealBinding_Info`;
CREATE TABLE `SetMealBinding_Info` (
  `ID` varchar(64) NOT NULL,
  `OrderingMealID` varchar(64) NULL,
  `MealType` int NULL,
  `OrderingMealsSetID` varchar(64) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='SetMealBinding_Info';

DROP TABLE IF EXISTS `SmallTicketPrinter_Info`;
CREATE TABLE `SmallTicketPrinter_Info` (
  `ID` varchar(64) NOT NULL,
  `PrinterNo` varchar(255) NULL,
  `PrinterName` varchar(255) NULL,
  `PrinterType` int NULL,
  `Addr` varchar(255) NULL,
  `CommParameters1` varchar(255) NULL,
  `CommParameters2` varchar(255) NULL,
  `AreaID` varchar(64) NULL,
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='小票打印机';

DROP TABLE IF EXISTS `SubsidyReceive_Info`;
CREATE TABLE `SubsidyReceive_Info` (
  `ID` varchar(64) NOT NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='SubsidyReceive_Info';

DROP TABLE IF EXISTS `SweepCode_Info`;
CREATE TABLE `SweepCode_Info` (
  `ID` varchar(64) NOT NULL,
  `MemberID` varchar(64) NULL,
  `TerminalNo` varchar(255) NULL,
  `TerminalCode` varchar(255) NULL,
  `QRCode` varchar(255) NULL,
  `OrderNo` varchar(255) NULL,
  `Amount` decimal(18,2) NULL,
  `PayState` int NULL,
  `PayOrderNo` varchar(255) NULL,
  `PayTime` datetime(3) NULL,
  `PayType` int NULL,
  `BuyerUserId` varchar(255) NULL,
  `RefundAmount` decimal(18,2) NULL,
  `RefundOrderNo` varchar(255) NULL,
  `RefundTime` datetime(3) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='扫码支付订单';

DROP TABLE IF EXISTS `SystemConfig_Info`;
CREATE TABLE `SystemConfig_Info` (
  `ID` varchar(64) NOT NULL,
  `ParameterNo` int NULL COMMENT '参数编号',
  `ParameterValue` text NULL COMMENT '参数值',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='系统参数';

DROP TABLE IF EXISTS `TerminalCardType_Info`;
CREATE TABLE `TerminalCardType_Info` (
  `ID` varchar(64) NOT NULL,
  `TimeAttributeFirst` varchar(255) NULL,
  `TimeAttributeFourth` varchar(255) NULL,
  `TimeAttributeSec` varchar(255) NULL,
  `TimeAttributeThird` varchar(255) NULL,
  `TerminalID` varchar(64) NULL,
  `CardTypeID` varchar(64) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  `TerminalCode` varchar(255) NULL,
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='TerminalCardType_Info';

DROP TABLE IF EXISTS `TerminalGroup_Info`;
CREATE TABLE `TerminalGroup_Info` (
  `ID` varchar(64) NOT NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='终端分组';

DROP TABLE IF EXISTS `TerminalGrouplist_Info`;
CREATE TABLE `TerminalGrouplist_Info` (
  `ID` varchar(64) NOT NULL,
  `TerminalGroupID` varchar(64) NULL,
  `TerminalID` varchar(64) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='终端分组明细';

DROP TABLE IF EXISTS `TerminalRenewal_Info`;
CREATE TABLE `TerminalRenewal_Info` (
  `ID` varchar(64) NOT NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='TerminalRenewal_Info';

DROP TABLE IF EXISTS `TerminalTime_Info`;
CREATE TABLE `TerminalTime_Info` (
  `ID` varchar(64) NOT NULL,
  `DecAmountFirst` decimal(18,2) NULL,
  `DecAmountSec` decimal(18,2) NULL,
  `DecAmountThird` decimal(18,2) NULL,
  `DecAmountFourth` decimal(18,2) NULL,
  `TerminalID` varchar(64) NULL,
  `TimeEndFirst` varchar(255) NULL,
  `TimeEndFourth` varchar(255) NULL,
  `TimeEndSec` varchar(255) NULL,
  `TimeEndThird` varchar(255) NULL,
  `TimeStartFirst` varchar(255) NULL,
  `TimeStartFourth` varchar(255) NULL,
  `TimeStartSec` varchar(255) NULL,
  `TimeStartThird` varchar(255) NULL,
  `ConsumptionModeFirst` int NULL,
  `ConsumptionModeFourth` int NULL,
  `ConsumptionModeSec` int NULL,
  `ConsumptionModeThird` int NULL,
  `PayTypeFirst` int NULL,
  `PayTypeFourth` int NULL,
  `PayTypeSec` int NULL,
  `PayTypeThird` int NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL DEFAULT 1 COMMENT '状态：0禁用 1启用（导入、时段保存不带此列）',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='TerminalTime_Info';

DROP TABLE IF EXISTS `Terminal_Info`;
CREATE TABLE `Terminal_Info` (
  `ID` varchar(64) NOT NULL,
  `TerminalCode` varchar(255) NULL COMMENT '机器序列号',
  `TerminalNo` varchar(255) NULL COMMENT '终端号',
  `TerminalName` varchar(255) NULL COMMENT '终端名称',
  `TerminalType` varchar(255) NULL,
  `BusinessID` varchar(64) NULL,
  `TradingTimeID` varchar(64) NULL,
  `CommMode` int NULL COMMENT '通讯方式',
  `IPSerialNo` varchar(255) NULL,
  `BaudRatePort` int NULL,
  `Purchase` varchar(255) NULL COMMENT '用途',
  `Address` varchar(255) NULL COMMENT '安放地址',
  `SingleCardInterval` int NULL COMMENT '单卡间隔',
  `ConsumptionMode` int NULL COMMENT '消费模式',
  `DecMethod` int NULL COMMENT '扣费方式',
  `IPAddress` varchar(255) NULL,
  `SubnetMask` varchar(255) NULL,
  `MacAddress` varchar(255) NULL,
  `Gateway` varchar(255) NULL,
  `IsOnline` int NULL COMMENT '在线状态',
  `LastIP` varchar(255) NULL,
  `LastTime` datetime(3) NULL,
  `WorkState` int NULL,
  `DeductionPriority` int NULL COMMENT '优先扣费',
  `IsCardTypelimit` int NULL,
  `IsCardTypeCount` int NULL,
  `IsCardTypeQuota` int NULL,
  `IsCardTypeTimeConsum` int NULL,
  `IsCardTypeDiscount` int NULL,
  `IsCardTypeTerminal` int NULL,
  `WordMode` int NULL,
  `UnitPrice` decimal(18,2) NULL,
  `BillingCycle` int NULL,
  `IsFixedAmount` int NULL,
  `FeeDeductionDelay` int NULL,
  `ConnectionMode` int NULL,
  `CalibrationPulse` int NULL,
  `DailyLimit` decimal(18,2) NULL,
  `MonthlyLimit` decimal(18,2) NULL,
  `FunctionPassWord` varchar(255) NULL,
  `SoftVersionNo` varchar(255) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL DEFAULT 1 COMMENT '状态：0禁用 1启用（导入、时段保存不带此列）',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='终端（消费机等设备）信息';

DROP TABLE IF EXISTS `TradingTimeAttribute_Info`;
CREATE TABLE `TradingTimeAttribute_Info` (
  `ID` varchar(64) NOT NULL,
  `TimeAttributesNo` varchar(255) NULL,
  `TimeAttributesName` varchar(255) NULL,
  `FirstConsumAmount` decimal(18,2) NULL,
  `SecondConsumAmount` decimal(18,2) NULL,
  `MultipleConsumAmount` decimal(18,2) NULL,
  `Subsidies` decimal(18,2) NULL,
  `Timelimit` decimal(18,2) NULL,
  `TimeCount` int NULL,
  `SingleTimelimit` decimal(18,2) NULL,
  `SingleTimeCount` int NULL,
  `DiscountLimited` int NULL,
  `DiscountRate` int NULL,
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='时段属性';

DROP TABLE IF EXISTS `TradingTime_Info`;
CREATE TABLE `TradingTime_Info` (
  `ID` varchar(64) NOT NULL,
  `TimeNo` varchar(255) NULL,
  `TimeName` varchar(255) NULL,
  `OutTimeIsConsum` int NULL COMMENT '非时段是否允许消费',
  `Amount` decimal(18,2) NULL COMMENT '非时段消费金额',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='交易时段';

DROP TABLE IF EXISTS `TradingTimedetails_Info`;
CREATE TABLE `TradingTimedetails_Info` (
  `ID` varchar(64) NOT NULL,
  `SubsidyAmountFirst` decimal(18,2) NULL,
  `SubsidyAmountSec` decimal(18,2) NULL,
  `SubsidyAmountThird` decimal(18,2) NULL,
  `SubsidyAmountFourth` decimal(18,2) NULL,
  `TimeNameFourth` varchar(255) NULL,
  `TimeNameThird` varchar(255) NULL,
  `TimeNameFirst` varchar(255) NULL,
  `TimeNameSec` varchar(255) NULL,
  `IsTimeFirst` int NULL,
  `IsTimeFourth` int NULL,
  `IsTimeSec` int NULL,
  `IsTimeThird` int NULL,
  `TimeEndFirst` varchar(255) NULL,
  `TimeEndFourth` varchar(255) NULL,
  `TimeEndSec` varchar(255) NULL,
  `TimeEndThird` varchar(255) NULL,
  `TimeStartFirst` varchar(255) NULL,
  `TimeStartFourth` varchar(255) NULL,
  `TimeStartSec` varchar(255) NULL,
  `TimeStartThird` varchar(255) NULL,
  `TradingTimeID` varchar(64) NULL,
  `TimeAttributeFirst` varchar(255) NULL,
  `TimeAttributeFourth` varchar(255) NULL,
  `TimeAttributeSec` varchar(255) NULL,
  `TimeAttributeThird` varchar(255) NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='TradingTimedetails_Info';

DROP TABLE IF EXISTS `Visitor_Info`;
CREATE TABLE `Visitor_Info` (
  `ID` varchar(64) NOT NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='Visitor_Info';

DROP TABLE IF EXISTS `WaterControlAnomalyRecord_Info`;
CREATE TABLE `WaterControlAnomalyRecord_Info` (
  `ID` varchar(64) NOT NULL,
  `MemberID` varchar(64) NULL,
  `MemberCardNo` varchar(255) NULL,
  `TerminalNo` varchar(255) NULL,
  `TerminalCode` varchar(255) NULL,
  `ConsumeTime` datetime(3) NULL,
  `Amount` decimal(18,2) NULL,
  `SubsidiesAmount` decimal(18,2) NULL,
  `GiftAmount` decimal(18,2) NULL,
  `Times` int NULL,
  `Balance` decimal(18,2) NULL,
  `Subsidies` decimal(18,2) NULL,
  `GiftBalance` decimal(18,2) NULL,
  `SurplusTimes` int NULL,
  `WorkingMode` int NULL COMMENT '工作模式',
  `Usage` int NULL COMMENT '用量升/秒',
  `SerialNo` int NULL,
  `PayType` varchar(255) NULL,
  `IsGreyRecord` int NULL,
  `IsOverdrawRecord` int NULL COMMENT '透支记录',
  `OverdrawSerialNo` int NULL,
  `CollectionType` int NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='水控异常流水';

DROP TABLE IF EXISTS `WaterControlFailRecord_Info`;
CREATE TABLE `WaterControlFailRecord_Info` (
  `ID` varchar(64) NOT NULL,
  `MemberID` varchar(64) NULL,
  `MemberCardNo` varchar(255) NULL,
  `TerminalNo` varchar(255) NULL,
  `TerminalCode` varchar(255) NULL,
  `ConsumeTime` datetime(3) NULL,
  `Amount` decimal(18,2) NULL,
  `SubsidiesAmount` decimal(18,2) NULL,
  `GiftAmount` decimal(18,2) NULL,
  `Times` int NULL,
  `Balance` decimal(18,2) NULL,
  `Subsidies` decimal(18,2) NULL,
  `GiftBalance` decimal(18,2) NULL,
  `SurplusTimes` int NULL,
  `WorkingMode` int NULL COMMENT '工作模式',
  `Usage` int NULL COMMENT '用量升/秒',
  `SerialNo` int NULL,
  `PayType` varchar(255) NULL,
  `IsGreyRecord` int NULL,
  `IsOverdrawRecord` int NULL COMMENT '透支记录',
  `OverdrawSerialNo` int NULL,
  `CollectionType` int NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='水控失败流水';

DROP TABLE IF EXISTS `WaterControlOrder_Info`;
CREATE TABLE `WaterControlOrder_Info` (
  `ID` varchar(64) NOT NULL,
  `MemberID` varchar(64) NULL,
  `TerminalCode` varchar(255) NULL,
  `OrderNo` varchar(255) NULL,
  `OrderTime` datetime(3) NULL,
  `Amount` decimal(18,2) NULL,
  `DiscountAmount` decimal(18,2) NULL,
  `PurchaseDuration` int NULL,
  `OrderState` int NULL,
  `PayState` int NULL,
  `PayAmount` decimal(18,2) NULL,
  `PayOrderNo` varchar(255) NULL,
  `PayTime` datetime(3) NULL,
  `PayType` int NULL,
  `ReturnOrderNo` varchar(255) NULL,
  `ReturnAmount` decimal(18,2) NULL,
  `ReturnTime` datetime(3) NULL,
  `OrderType` int NULL,
  `Balance` decimal(18,2) NULL,
  `Subsidies` decimal(18,2) NULL,
  `GiftBalance` decimal(18,2) NULL,
  `SurplusTimes` int NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='水控订单';

DROP TABLE IF EXISTS `WaterControlRecord_Info`;
CREATE TABLE `WaterControlRecord_Info` (
  `ID` varchar(64) NOT NULL,
  `MemberID` varchar(64) NULL,
  `MemberCardNo` varchar(255) NULL,
  `TerminalNo` varchar(255) NULL,
  `TerminalCode` varchar(255) NULL,
  `ConsumeTime` datetime(3) NULL,
  `Amount` decimal(18,2) NULL,
  `SubsidiesAmount` decimal(18,2) NULL,
  `GiftAmount` decimal(18,2) NULL,
  `Times` int NULL,
  `Balance` decimal(18,2) NULL,
  `Subsidies` decimal(18,2) NULL,
  `GiftBalance` decimal(18,2) NULL,
  `SurplusTimes` int NULL,
  `WorkingMode` int NULL COMMENT '工作模式',
  `Usage` int NULL COMMENT '用量升/秒',
  `SerialNo` int NULL,
  `PayType` varchar(255) NULL,
  `IsGreyRecord` int NULL,
  `IsOverdrawRecord` int NULL COMMENT '透支记录',
  `OverdrawSerialNo` int NULL,
  `CollectionType` int NULL,
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='水控消费流水（按季度分表）';

DROP TABLE IF EXISTS `WaterControlRecord202501_Info`;
CREATE TABLE `WaterControlRecord202501_Info` LIKE `WaterControlRecord_Info`;

DROP TABLE IF EXISTS `WaterControlRecord202502_Info`;
CREATE TABLE `WaterControlRecord202502_Info` LIKE `WaterControlRecord_Info`;

DROP TABLE IF EXISTS `WaterControlRecord202503_Info`;
CREATE TABLE `WaterControlRecord202503_Info` LIKE `WaterControlRecord_Info`;

DROP TABLE IF EXISTS `WaterControlRecord202504_Info`;
CREATE TABLE `WaterControlRecord202504_Info` LIKE `WaterControlRecord_Info`;

DROP TABLE IF EXISTS `WaterControlRecord202601_Info`;
CREATE TABLE `WaterControlRecord202601_Info` LIKE `WaterControlRecord_Info`;

DROP TABLE IF EXISTS `WaterControlRecord202602_Info`;
CREATE TABLE `WaterControlRecord202602_Info` LIKE `WaterControlRecord_Info`;

DROP TABLE IF EXISTS `WaterControlRecord202603_Info`;
CREATE TABLE `WaterControlRecord202603_Info` LIKE `WaterControlRecord_Info`;

DROP TABLE IF EXISTS `WaterControlRecord202604_Info`;
CREATE TABLE `WaterControlRecord202604_Info` LIKE `WaterControlRecord_Info`;

DROP TABLE IF EXISTS `WechatMessageTemplate_Info`;
CREATE TABLE `WechatMessageTemplate_Info` (
  `ID` varchar(64) NOT NULL,
  `TemplateType` int NULL,
  `TemplateID` varchar(64) NULL,
  `DetailsUrl` text NULL,
  `FontColor` varchar(255) NULL,
  `FontColor1` varchar(255) NULL,
  `FontColor2` varchar(255) NULL,
  `FontColor3` varchar(255) NULL,
  `FontColor4` varchar(255) NULL,
  `FontColor5` varchar(255) NULL,
  `FontColor6` varchar(255) NULL,
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `Remarks` text NULL COMMENT '备注',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='微信消息模板';

DROP TABLE IF EXISTS `WeeklyFoodDetails_Info`;
CREATE TABLE `WeeklyFoodDetails_Info` (
  `ID` varchar(64) NOT NULL,
  `WeeklyFoodID` varchar(64) NULL,
  `FoodDate` datetime(3) NULL,
  `WeekNo` int NULL,
  `MealType` int NULL,
  `FoodType` int NULL,
  `FoodName` varchar(255) NULL,
  `DishContent` text NULL,
  `Amount` decimal(18,2) NULL,
  `AllowedOrdersCount` decimal(18,2) NULL,
  `IsOneCopies` int NULL,
  `IsHalfCopies` int NULL,
  `IsTwoCopies` int NULL,
  `IsThreeCopies` int NULL,
  `IsFourCopies` int NULL,
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='周订餐菜品明细';

DROP TABLE IF EXISTS `WeeklyFood_Info`;
CREATE TABLE `WeeklyFood_Info` (
  `ID` varchar(64) NOT NULL,
  `FoodDate` varchar(255) NULL,
  `WeekNo` int NULL,
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `FoodPackage1` text NULL,
  `PackagePrice1` decimal(18,2) NULL,
  `FoodPackage2` text NULL,
  `PackagePrice2` decimal(18,2) NULL,
  `FoodPackage3` text NULL,
  `PackagePrice3` decimal(18,2) NULL,
  `FoodPackage4` text NULL,
  `PackagePrice4` decimal(18,2) NULL,
  `FoodPackage5` text NULL,
  `PackagePrice5` decimal(18,2) NULL,
  `FoodPackage6` text NULL,
  `PackagePrice6` decimal(18,2) NULL,
  `Remarks` text NULL COMMENT '备注',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='周订餐菜品';

DROP TABLE IF EXISTS `WeeklyMenuDetails_Info`;
CREATE TABLE `WeeklyMenuDetails_Info` (
  `ID` varchar(64) NOT NULL,
  `WeeklyMenuID` varchar(64) NULL,
  `MenuDate` datetime(3) NULL,
  `MealType` int NULL,
  `Dishes` text NULL,
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `Remarks` text NULL COMMENT '备注',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='周菜单明细';

DROP TABLE IF EXISTS `WeeklyMenu_Info`;
CREATE TABLE `WeeklyMenu_Info` (
  `ID` varchar(64) NOT NULL,
  `MenuName` varchar(255) NULL,
  `StartDate` datetime(3) NULL,
  `EndDate` datetime(3) NULL,
  `ModifyBy` varchar(64) NULL COMMENT '操作员',
  `CreateBy` varchar(64) NULL COMMENT '创建人',
  `CreateDate` datetime(3) NULL COMMENT '创建时间',
  `IsEnabled` int NULL COMMENT '状态：0禁用 1启用',
  `MerchantID` varchar(64) NULL COMMENT '商户ID',
  `ModifyDate` datetime(3) NULL COMMENT '操作时间',
  `Remarks` text NULL COMMENT '备注',
  PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COMMENT='周菜单';


-- SQL Server 函数的等价实现：部分既有语句直接调用 newid()、getdate()、charindex()。
DROP FUNCTION IF EXISTS newid;
CREATE FUNCTION newid() RETURNS char(32) NOT DETERMINISTIC RETURN REPLACE(UUID(), '-', '');
DROP FUNCTION IF EXISTS getdate;
CREATE FUNCTION getdate() RETURNS datetime(3) NOT DETERMINISTIC RETURN NOW(3);
DROP FUNCTION IF EXISTS charindex;
CREATE FUNCTION charindex(s varchar(255), t text, p int) RETURNS int DETERMINISTIC RETURN LOCATE(s, t, GREATEST(p, 1));
