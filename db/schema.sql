-- MRQCWS 住院质控工作站 数据库结构（PostgreSQL 15）
-- 标识符不加引号（PostgreSQL 折叠为小写，代码大小写混用均可）；日期时间一律 timestamp(0)；
-- 代码中不加引号与数字比较、相加、求和的列为数值型，加引号比较的列为 varchar；
-- 只在代码依赖唯一性的地方建主键；无触发器、无外键。

------------------------------------------------------------------------
-- 会话：用户、科室、工作站权限、菜单权限、即时消息
------------------------------------------------------------------------

-- 用户（frmUserVerify 登录校验、EmrSysPubFunction.getUserName、EMRReportDAL.getDoctorQualityList 按 USER_NAME 关联）
create table USERS (
    USER_ID        varchar(50) primary key,
    USER_NAME      varchar(100),
    DB_USER        varchar(50),
    USER_DEPT      varchar(50),
    PASSWORD       varchar(100)
);

-- 受限质控用户所管辖的科室（各质控列表的 user_dept 子查询）
create table USER_DEPT (
    USER_ID        varchar(50),
    USER_DEPT      varchar(50)
);

-- 用户在工作站的权限（getUserAuthority：0 质控科主任 1 科室质控秘书 2 科室质控医生 3 护理质控）
create table EMR_USER_STATION (
    USER_ID        varchar(50),
    STATION_NAME   varchar(50),
    AUTHORITY      integer,
    primary key (USER_ID, STATION_NAME)
);

-- 工作站菜单权限（LoadMenuByRole / LoadToolButtonByRole）
create table EMR_STATION_MENU (
    STATION_NAME   varchar(50),
    AUTHORITY      integer,
    ITEM_NAME      varchar(200),
    VISIBLE        integer,
    ENABLED        integer
);

-- 即时消息（EmrSysICQ.SendMessage 写入，接收者的EMR客户端读取）
create table EMR_ICQ_MESSAGE (
    MESSAGE_ID     serial primary key,
    TITLE          varchar(200),
    FROM_USER_ID   varchar(50),
    TO_USER_ID     varchar(50),
    MESSAGE_TEXT   varchar(4000),
    SEND_DATE      timestamp(0),
    READ_FLAG      numeric default 0
);

------------------------------------------------------------------------
-- 系统配置
------------------------------------------------------------------------

-- 系统参数（按 SETTINGID 取 SETTINGVALUE；frmFileTimeOutApply 以 settingvalue=0/1 更新）
create table GOAL_SETTING_TABLE (
    SETTINGID      varchar(50) primary key,
    SETTINGVALUE   varchar(200),
    SETTINGNAME    varchar(2000)
);

-- 医院配置（MrQCWSDAL.getInpNo 读 INP_NO_LOCATION；EMRReportDAL/MrQCWSReportDat 读归档超期天数）
create table HOSPITAL_CONFIG (
    HOSPITAL_NAME        varchar(200),
    INP_NO_LOCATION      integer,
    MR_DELAY_DAYS        integer,
    MR_DEATH_DELAY_DAYS  integer
);

------------------------------------------------------------------------
-- 字典
------------------------------------------------------------------------

-- 科室字典
create table DEPT_DICT (
    DEPT_CODE            varchar(50) primary key,
    DEPT_NAME            varchar(100),
    INPUT_CODE           varchar(50),
    SERIAL_NO            integer,
    DISPLAY_ORDER        integer,
    OUTP_OR_INP          integer,
    DEPT_EMR             integer,
    INTERNAL_OR_SERGERY  varchar(10),
    TOTAL_BED_NUM        integer
);

-- 床位（EmrSysPubFunction.getBedLabelByWard）
create table BED_REC (
    WARD_CODE      varchar(50),
    BED_NO         integer,
    BED_LABEL      varchar(50)
);

-- 诊断字典（frmDiseaseQualityStdDict 生成单病种ICD；诊断代码输入）
create table DIAGNOSIS_DICT (
    DIAGNOSIS_CODE varchar(50),
    DIAGNOSIS_NAME varchar(200),
    INPUT_CODE     varchar(50)
);

-- 病历目录字典（MR_FILE_INDEX.MR_CLASS = CATALOG_CODE）
create table EMR_CATALOG_DICT (
    CATALOG_CODE   varchar(50),
    CATALOG_NAME   varchar(100)
);

-- 病历模板索引（MONITOR_CODE 对应监控项目；CALL_BACK_FLAG=1 的文件招回后禁止编辑）
create table MR_TEMPLET_INDEX (
    MR_CODE        varchar(50),
    MR_NAME        varchar(200),
    MR_CLASS       varchar(50),
    MONITOR_CODE   varchar(50),
    CALL_BACK_FLAG integer
);

------------------------------------------------------------------------
-- 患者、就诊、在院、诊断、手术、费用
------------------------------------------------------------------------

-- 患者主索引
create table PAT_MASTER_INDEX (
    PATIENT_ID     varchar(50) primary key,
    INP_NO         varchar(50),
    NAME           varchar(100),
    SEX            varchar(10),
    DATE_OF_BIRTH  timestamp(0)
);

-- 就诊记录（住院）
create table PAT_VISIT (
    PATIENT_ID                 varchar(50),
    VISIT_ID                   integer,
    INP_NO                     varchar(50),
    CHARGE_TYPE                varchar(50),
    ADMISSION_DATE_TIME        timestamp(0),
    DISCHARGE_DATE_TIME        timestamp(0),
    DEPT_ADMISSION_TO          varchar(50),
    DEPT_DISCHARGE_FROM        varchar(50),
    DISCHARGE_DISPOSITION      varchar(50),
    DIAGNOSIS_DATE             timestamp(0),
    DOCTOR_IN_CHARGE           varchar(100),
    ATTENDING_DOCTOR           varchar(100),
    DIRECTOR                   varchar(100),
    DOCTOR_OF_CONTROL_QUALITY  varchar(100),
    TOTAL_PAYMENTS             numeric,
    MAILING_ADDRESS            varchar(200),
    AUTOPSY_INDICATOR          integer,
    EMER_TREAT_TIMES           integer,
    ESC_EMER_TIMES             integer,
    MR_QUALITY                 varchar(20),
    MR_SCORE                   numeric,
    MR_DOCTOR_SCORE            numeric,
    MR_NURSE_SCORE             numeric,
    MR_DOCTOR_PART_STATUS      integer,
    MR_NURSE_PART_STATUS       integer,
    MRQC_DOCT_ID               varchar(50),
    MRQC_DOCT_DATE_TIME        timestamp(0),
    MR_BACK_DATE_TIME          timestamp(0),
    PAPER_MR_RECEIVE_DATE      timestamp(0),
    PAPER_MR_RECEIVE_OPERATOR  varchar(100),
    PAPER_MR_RECEIVE_OPER_DATE timestamp(0),
    PAPER_MR_RECEIVER          varchar(100),
    PAPER_MR_OFFSET_DAYS       integer,
    CATALOG_DATE               timestamp(0),
    CATALOGER                  varchar(100),
    primary key (PATIENT_ID, VISIT_ID)
);

-- 在院病人（LEAVE_TIME/ITEM_CODE/STOP_DATE 等列只在 EMR_ONLINE_MONITOR 中，联表时不加前缀）
create table PATS_IN_HOSPITAL (
    PATIENT_ID           varchar(50),
    VISIT_ID             integer,
    WARD_CODE            varchar(50),
    DEPT_CODE            varchar(50),
    BED_NO               integer,
    ADMISSION_DATE_TIME  timestamp(0),
    ADM_WARD_DATE_TIME   timestamp(0),
    NURSING_CLASS        integer,
    PATIENT_CONDITION    varchar(50),
    DIAGNOSIS            varchar(2000)
);

-- 诊断（DIAGNOSIS_TYPE 以 '1'/'2'/'3' 比较）
create table DIAGNOSIS (
    PATIENT_ID     varchar(50),
    VISIT_ID       integer,
    DIAGNOSIS_TYPE varchar(10),
    DIAGNOSIS_NO   integer,
    DIAGNOSIS_DESC varchar(2000),
    TREAT_RESULT   varchar(50)
);

-- 诊断分类（EMRReportDAL.getDiseaseQualityStdDat）
create table DIAGNOSTIC_CATEGORY (
    PATIENT_ID     varchar(50),
    VISIT_ID       integer,
    DIAGNOSIS_TYPE varchar(10),
    DIAGNOSIS_NO   integer,
    DIAGNOSIS_CODE varchar(50)
);

-- 出院主要诊断
create table FINAL_CHIEF_DIAGNOSIS (
    PATIENT_ID     varchar(50),
    VISIT_ID       integer,
    DIAGNOSIS_DESC varchar(2000),
    TREAT_RESULT   varchar(50)
);

-- 患者诊断（诊断合理检查）
create table PAT_DIAGNOSIS (
    PATIENT_ID     varchar(50),
    VISIT_ID       integer,
    DIAGNOSIS_CODE varchar(50)
);

-- 手术
create table OPERATION (
    PATIENT_ID     varchar(50),
    VISIT_ID       integer,
    OPERATION_NO   integer,
    OPERATION_CODE varchar(50),
    OPERATION_DESC varchar(200),
    OPERATOR       varchar(100),
    OPERATING_DATE timestamp(0)
);

-- 医疗费用（MrQCWSReportDat：sum(COSTS) where FEE_TYPE in ('A','B')）
create table MEDICAL_COSTS (
    PATIENT_ID     varchar(50),
    VISIT_ID       integer,
    FEE_TYPE       varchar(10),
    COSTS          numeric
);

------------------------------------------------------------------------
-- 病历文件、提交、申请
------------------------------------------------------------------------

-- 病历文件索引
create table MR_FILE_INDEX (
    PATIENT_ID                  varchar(50),
    VISIT_ID                    integer,
    FILE_NO                     integer,
    MR_CLASS                    varchar(50),
    MR_CODE                     varchar(50),
    TOPIC                       varchar(200),
    FILE_FLAG                   varchar(10),
    CREATOR_NAME                varchar(100),
    CAPTION_DATE_TIME           timestamp(0),
    CREATE_DATE_TIME            timestamp(0),
    LAST_MODIFY_DATE_TIME       timestamp(0),
    PARENT_ID                   integer,
    SUPPER_ID                   integer,
    EDIT_DISABLE                integer,
    FILE_EDIT_APPLY_PRIORITY    integer,
    FILE_EDIT_APPLY_TIME_LIMIT  timestamp(0),
    FILE_NAME                   varchar(200),
    primary key (PATIENT_ID, VISIT_ID, FILE_NO)
);

-- 病历修改日志（质控医师修改病历份数）
create table MR_FILE_RECENSION_LOG (
    PATIENT_ID     varchar(50),
    VISIT_ID       integer,
    FILE_NO        integer
);

-- 在线病历（未归档）；STATUS 以 '0' 比较
create table MR_ON_LINE (
    PATIENT_ID        varchar(50),
    VISIT_ID          integer,
    STATUS            varchar(10),
    REQUEST_DOCTOR_ID varchar(50),
    PARENT_DOCTOR_ID  varchar(50),
    SUPER_DOCTOR_ID   varchar(50),
    REQUEST_DATE_TIME timestamp(0),
    DEPT_CODE         varchar(50),
    ON_LINE_FLAG      integer
);

-- 已提交病历；frmMrCallBackApprove 执行 INSERT INTO MR_ON_LINE SELECT * FROM MR_ON_LINE_COMMIT，两表列及顺序必须一致
create table MR_ON_LINE_COMMIT (
    PATIENT_ID        varchar(50),
    VISIT_ID          integer,
    STATUS            varchar(10),
    REQUEST_DOCTOR_ID varchar(50),
    PARENT_DOCTOR_ID  varchar(50),
    SUPER_DOCTOR_ID   varchar(50),
    REQUEST_DATE_TIME timestamp(0),
    DEPT_CODE         varchar(50),
    ON_LINE_FLAG      integer
);

-- 病历开放（修改）申请（frmMrApplyApprove；查询为 a.* 加其他表的 TOPIC/INP_NO/NAME/SEX/CATALOG_NAME/DEPT_NAME）
create table MR_FILE_INDEX_EDIT_APPLY (
    PATIENT_ID         varchar(50),
    VISIT_ID           integer,
    FILE_NO            integer,
    APPLY_DATE_TIME    timestamp(0),
    APPLY_USER_ID      varchar(50),
    APPLY_USER_NAME    varchar(100),
    APPLY_DEPT_CODE    varchar(50),
    APPLY_PRIORITY     integer,
    APPLY_TIME_LIMIT   timestamp(0),
    APPLY_REASON       varchar(2000),
    APPLY_REMARK       varchar(2000),
    STATUS             integer,
    APPROVE_DATE_TIME  timestamp(0),
    APPROVE_USER_ID    varchar(50),
    APPROVE_USER_NAME  varchar(100),
    APPROVE_DEPT_CODE  varchar(50)
);

-- 病历招回申请（frmMrCallBackApprove；MR_DOCT_NURSE_FLAG 1 医生 2 护士）
create table MR_FILE_INDEX_CALLBACK (
    PATIENT_ID         varchar(50),
    VISIT_ID           integer,
    APPLY_DATE_TIME    timestamp(0),
    APPLY_USER_ID      varchar(50),
    APPLY_USER_NAME    varchar(100),
    APPLY_DEPT_CODE    varchar(50),
    APPLY_TIME_LIMIT   timestamp(0),
    APPLY_REASON       varchar(2000),
    MR_DOCT_NURSE_FLAG integer,
    STATUS             integer,
    APPROVE_DATE_TIME  timestamp(0),
    APPROVE_USER_ID    varchar(50),
    APPROVE_USER_NAME  varchar(100),
    APPROVE_DEPT_CODE  varchar(50)
);

-- 招回前的归档状态（MrQCWSDAL.getCallBackStatus 生成插入语句）
create table MR_FILE_INDEX_CALLBACK_STATUS (
    PATIENT_ID                 varchar(50),
    VISIT_ID                   integer,
    APPLY_DATE_TIME            timestamp(0),
    MR_DOCTOR_PART_STATUS      integer,
    MR_BACK_DATE_TIME          timestamp(0),
    PAPER_MR_RECEIVE_DATE      timestamp(0),
    PAPER_MR_RECEIVE_OPER_DATE timestamp(0),
    CATALOG_DATE               timestamp(0),
    PAPER_MR_RECEIVE_OPERATOR  varchar(100),
    CATALOGER                  varchar(100),
    MRQC_DOCT_DATE_TIME        timestamp(0),
    MRQC_DOCT_ID               varchar(50),
    PAPER_MR_RECEIVER          varchar(100)
);

-- 机密病人查看申请（frmMrVipApply；查询为 a.* 加其他表的 INP_NO/NAME/SEX/DEPT_NAME）
create table EMR_MR_VIP_APPLY (
    PATIENT_ID         varchar(50),
    VISIT_ID           integer,
    APPLY_DATE_TIME    timestamp(0),
    APPLY_USER_ID      varchar(50),
    APPLY_USER_NAME    varchar(100),
    APPLY_DEPT_CODE    varchar(50),
    APPLY_TIME_LIMIT   timestamp(0),
    APPLY_REASON       varchar(2000),
    STATUS             integer,
    APPROVE_DATE_TIME  timestamp(0),
    APPROVE_USER_ID    varchar(50),
    APPROVE_USER_NAME  varchar(100),
    APPROVE_DEPT_CODE  varchar(50)
);

-- 会诊记录（会诊超时、会诊记录未书写检查）
create table EMR_CONSULT_DETAIL (
    PATIENT_ID          varchar(50),
    VISIT_ID            integer,
    FILE_NO             integer,
    CONSULT_INVITE_TIME timestamp(0),
    CONSULT_DATE_TIME   timestamp(0),
    CONFIRM_DATE_TIME   timestamp(0)
);

------------------------------------------------------------------------
-- 质控缺陷与评分
------------------------------------------------------------------------

-- 缺陷分类（ERROR_DOCTOR_NURSE 1 医师 2 护理；ERROR_STYLE 质控分类；MIDDLE_GRADE 等级评定项目）
create table EMR_ERROR_TYPE (
    ERROR_TYPE_CODE    varchar(50),
    ERROR_TYPE         varchar(100),
    ERROR_SCORE        numeric,
    ERROR_STYLE        integer,
    ERROR_DOCTOR_NURSE integer,
    MIDDLE_GRADE       integer,
    ORDER_NO           integer
);

-- 缺陷项目字典
create table EMR_ERROR_DICT (
    ERROR_TYPE_CODE    varchar(50),
    ERROR_CODE         varchar(50),
    ERROR_NAME         varchar(500),
    ERROR_SCORE        numeric,
    ERROR_STANDARD     varchar(50),
    IS_CHECK_ERROR     integer,
    ERROR_STYLE        integer,
    ORDER_NO           integer
);

-- 环节质控发送主记录（frmNewPatientErrorSend、frmPatientEMRView 写；SCORE 写入 '<分数文本>' 或 100；ERROR_TYPE 1 预出院 0 其他）
create table EMR_ERROR_DETAIL_MASTER (
    PATIENT_ID      varchar(50),
    VISIT_ID        integer,
    DOCTOR_ID       varchar(50),
    DOCTOR_NAME     varchar(100),
    DEPT_CODE       varchar(50),
    SEND_DATE       timestamp(0),
    SEND_NAME       varchar(100),
    SEND_USER_ID    varchar(50),
    SEND_DEPT_CODE  varchar(50),
    SEND_DEPT_NAME  varchar(100),
    ERROR_REMARK    varchar(2000),
    SCORE           varchar(50),
    ERROR_TYPE      integer
);

-- 环节质控缺陷明细（USER_NAME/SEX/DATE_OF_BIRTH 为患者信息）
create table EMR_ERROR_DETAIL (
    PATIENT_ID        varchar(50),
    VISIT_ID          integer,
    ERROR_NAME        varchar(500),
    DOCTOR_ID         varchar(50),
    DOCTOR_NAME       varchar(100),
    SEND_DATE         timestamp(0),
    SEND_NAME         varchar(100),
    DEPT_CODE         varchar(50),
    DEPT_NAME         varchar(100),
    USER_NAME         varchar(100),
    SEX               varchar(10),
    DATE_OF_BIRTH     timestamp(0),
    ERROR_TYPE_CODE   varchar(50),
    ERROR_TYPE_NAME   varchar(100),
    ERROR_CODE        varchar(50),
    ERROR_STANDARD    varchar(50),
    ERROR_NUMBERS     integer,
    ERROR_SCORE       numeric,
    ERROR_TOTAL_SCORE numeric,
    IS_CHECK_ERROR    integer,
    ERROR_SCORE_FLAG  integer,
    ERROR_JIBIE       varchar(50),
    SEND_USER_ID      varchar(50),
    SEND_DEPT_CODE    varchar(50),
    SEND_DEPT_NAME    varchar(100),
    REPLY_DATE        timestamp(0),
    ERROR_CONFIRM     integer default 0,
    ERROR_COMMIT      integer default 0,
    ERROR_REMARK      varchar(2000)
);

-- 终末评分缺陷（SCORE_TYPE_FLAG 1 医师 2 护理 3 病案首页/终末评分）
create table EMR_FIRST_PAGE_GRADE (
    PATIENT_ID        varchar(50),
    VISIT_ID          integer,
    ERROR_NAME        varchar(500),
    DOCTOR_ID         varchar(50),
    DOCTOR_NAME       varchar(100),
    SEND_DATE         timestamp(0),
    SEND_NAME         varchar(100),
    DEPT_CODE         varchar(50),
    DEPT_NAME         varchar(100),
    USER_NAME         varchar(100),
    SEX               varchar(10),
    DATE_OF_BIRTH     timestamp(0),
    ERROR_TYPE_CODE   varchar(50),
    ERROR_TYPE_NAME   varchar(100),
    ERROR_CODE        varchar(50),
    ERROR_STANDARD    varchar(50),
    ERROR_NUMBERS     integer,
    ERROR_SCORE       numeric,
    ERROR_TOTAL_SCORE numeric,
    IS_CHECK_ERROR    integer,
    ERROR_SCORE_FLAG  integer,
    SEND_USER_ID      varchar(50),
    SEND_DEPT_CODE    varchar(50),
    SEND_DEPT_NAME    varchar(100),
    ERROR_TEXT        varchar(2000),
    SCORE_TYPE_FLAG   integer
);

-- 单病种质量控制标准（frmDiseaseQualityStdDict：SERIAL_NO 取 max+1）
create table EMR_DISEASE_QUALITY_STD (
    SERIAL_NO            integer primary key,
    NAME                 varchar(200),
    ICD                  varchar(200),
    CURE_RATE            numeric,
    AVG_IN_HOSPITAL_DAY  numeric,
    DISEASE_QUALITY_RATE numeric,
    AVG_DIAGNOSE_DAY     numeric,
    AVG_FEE              numeric,
    NAME_FOR_GEN_ICD     varchar(200)
);

-- 单病种对应ICD；btnGenICD 执行 insert into ... select distinct serial_no,DIAGNOSIS_CODE,DIAGNOSIS_NAME，列顺序必须如下
create table EMR_DISEASE_QUALITY_STD_ICD (
    SERIAL_NO      integer,
    DIAGNOSIS_CODE varchar(50),
    DIAGNOSIS_NAME varchar(200)
);

------------------------------------------------------------------------
-- 病历时限监控
------------------------------------------------------------------------

-- 患者在线监控项目（时限）；LEAVE_TIME>0 为计时项目
create table EMR_ONLINE_MONITOR (
    PATIENT_ID     varchar(50),
    VISIT_ID       integer,
    ITEM_CODE      varchar(50),
    START_DATE     timestamp(0),
    END_DATE       timestamp(0),
    COMPLETED_DATE timestamp(0),
    STOP_DATE      timestamp(0),
    LEAVE_TIME     numeric
);

-- 监控项目字典（MONITOR_LIMIT 时限小时数，>0 为有时限项目；ERROR_CODE 对应缺陷项目；
-- START_TYPE 0 入院开始计时，1 由自动质控医嘱 EMR_MONITOR_ORDER_DICT 的医嘱开始计时）
create table EMR_MONITOR_ITEM_DICT (
    ITEM_CODE      varchar(50),
    ITEM_NAME      varchar(200),
    ERROR_CODE     varchar(50),
    MONITOR_LIMIT  numeric,
    START_TYPE     integer default 0
);

-- 自动质控医嘱：开出该医嘱即开始监控项目 ITEM_CODE 的时限（frmMonitorOrderDict 维护）
create table EMR_MONITOR_ORDER_DICT (
    ORDER_CODE     varchar(50),
    ORDER_TEXT     varchar(200),
    ITEM_CODE      varchar(50)
);

-- 必写病历监控项目（书写项目与缺陷项目对照）
create table EMR_MONITOR_WRITES_ITEM_DICT (
    ITEM_CODE      varchar(50),
    ERROR_CODE     varchar(50)
);

-- 书写次数监控项目与病历监控代码对照
create table EMR_MONITOR_COUNT_VS_ITEM_DICT (
    COUNT_ITEM_CODE varchar(50),
    ITEM_CODE       varchar(50)
);

-- 特例缺陷项目（诊断合理检查、入院常规检查）；不含 IS_CHECK_ERROR（查询为 a.*,b.IS_CHECK_ERROR）
create table EMR_MONITOR_SPECIAL_ERROR (
    ERROR_CODE        varchar(50),
    SPECIAL_ITEM_NAME varchar(100),
    LIMIT_TIMES       integer
);

-- 诊断与医嘱对照（诊断合理检查）
create table EMR_MONITOR_DIAGNOSE_VS_ORDER (
    DIAGNOSIS_CODE   varchar(50),
    DIAGNOSIS_DESC   varchar(200),
    CLINIC_ITEM_CODE varchar(50),
    CLINIC_ITEM_NAME varchar(200)
);

-- 入院常规检查项目字典（DEPT_CODE='*' 为全院）
create table EMR_MONITOR_EXAM_ITEM_DICT (
    ITEM_CODE      varchar(50),
    ITEM_NAME      varchar(200),
    DEPT_CODE      varchar(50)
);

-- 入院常规检查项目的检查组（CLINIC_GROUP_CODE/NAME 联表时不加前缀，只能在本表）
create table EMR_MONITOR_EXAM_ITEMS (
    MONITOR_EXMA_ITEM_CODE varchar(50),
    CLINIC_GROUP_CODE      varchar(50),
    CLINIC_GROUP_NAME      varchar(200)
);

-- 检查组与诊疗项目对照
create table EMR_MONITOR_EXAM_VS_CLINIC (
    CLINIC_GROUP_CODE varchar(50),
    CLINIC_ITEM_CLASS varchar(20),
    CLINIC_ITEM_CODE  varchar(50),
    CLINIC_ITEM_NAME  varchar(200)
);

-- 患者入院常规检查完成情况
create table EMR_PAT_MONITOR_EXAM_ITEM (
    PATIENT_ID             varchar(50),
    VISIT_ID               integer,
    MONITOR_EXMA_ITEM_CODE varchar(50),
    CLINIC_GROUP_CODE      varchar(50),
    ISCHECKED              integer
);

-- 超时病历新建/编辑申请（frmFileTimeOutApply；TYPE 0 新建 1 编辑；FLAG 1 申请 2 已审批）
create table EMR_MONITOR_LIMIT_LOG (
    PATIENT_ID        varchar(50),
    VISIT_ID          integer,
    MONITOR_CODE      varchar(50),
    TYPE              integer,
    FLAG              integer,
    APPLY_DATE_TIME   timestamp(0),
    APPLY_USER_ID     varchar(50),
    APPROVE_USER_ID   varchar(50),
    APPROVE_DATE_TIME timestamp(0)
);

------------------------------------------------------------------------
-- 以下两表 src 现有 SQL 尚未点名，供待写的 EMRMonitorDAL.getPatientOnlineCountMonitor
-- 与 EmrSysWebservices 替代件（医嘱）从本库取数；不用可删
------------------------------------------------------------------------

-- 书写次数监控项目（每 DAYS_SPAN 天应写 WRITE_TIMES 次；未写次数达 ERROR_UNWRITE_TIMES 记缺陷 ERROR_CODE）；
-- 与 EMR_ONLINE_MONITOR 的 START_DATE/END_DATE 按 ITEM_CODE 联用，ITEM_CODE 即 EMR_MONITOR_COUNT_VS_ITEM_DICT.COUNT_ITEM_CODE
create table EMR_MONITOR_COUNT_ITEM_DICT (
    ITEM_CODE           varchar(50),
    ITEM_NAME           varchar(200),
    ERROR_CODE          varchar(50),
    DAYS_SPAN           integer,
    WRITE_TIMES         integer,
    ERROR_UNWRITE_TIMES integer
);

-- 医嘱（EmrSysWebservicesUse.myEmrGetOrderDataSetByPatentID：代码按 ORDER_CODE 过滤）
create table ORDERS (
    PATIENT_ID      varchar(50),
    VISIT_ID        integer,
    ORDER_NO        integer,
    ORDER_CLASS     varchar(10),
    ORDER_CODE      varchar(50),
    ORDER_TEXT      varchar(500),
    START_DATE_TIME timestamp(0),
    STOP_DATE_TIME  timestamp(0)
);

------------------------------------------------------------------------
-- 视图（MrQCWSDAL.getMRQCPatientList 以 "select * from v_emr_qc_patient where <条件>" 取病人，
--       MrQCWSDAL.getMRQCPatientMTDList 取修改期限超时病历）
------------------------------------------------------------------------

-- 病历质控病人：患者主索引 + 就诊记录
create view V_EMR_QC_PATIENT as
select a.PATIENT_ID, a.INP_NO, a.NAME, a.SEX, a.DATE_OF_BIRTH,
       b.VISIT_ID, b.CHARGE_TYPE, b.ADMISSION_DATE_TIME, b.DISCHARGE_DATE_TIME,
       b.DEPT_ADMISSION_TO, b.DEPT_DISCHARGE_FROM, b.DISCHARGE_DISPOSITION, b.DIAGNOSIS_DATE,
       b.DOCTOR_IN_CHARGE, b.ATTENDING_DOCTOR, b.DIRECTOR, b.DOCTOR_OF_CONTROL_QUALITY,
       b.MR_QUALITY, b.MR_SCORE, b.MR_DOCTOR_PART_STATUS, b.MR_NURSE_PART_STATUS,
       b.MRQC_DOCT_ID, b.MRQC_DOCT_DATE_TIME, b.PAPER_MR_RECEIVE_DATE, b.CATALOG_DATE
  from PAT_MASTER_INDEX a, PAT_VISIT b
 where a.PATIENT_ID = b.PATIENT_ID;

-- 修改期限超时病历：已过开放修改期限的病历文件，带病人和科室（在院取当前科室，出院取出院科室）
create view V_EMR_QC_MTD_PATIENT as
select coalesce(d.DEPT_CODE, b.DEPT_DISCHARGE_FROM) as DEPT_CODE, e.DEPT_NAME,
       a.PATIENT_ID, a.INP_NO, a.NAME, a.SEX,
       b.VISIT_ID, b.ADMISSION_DATE_TIME, b.DISCHARGE_DATE_TIME, b.DOCTOR_IN_CHARGE,
       c.FILE_NO, c.TOPIC, c.MR_CLASS, c.CREATOR_NAME, c.LAST_MODIFY_DATE_TIME,
       c.FILE_EDIT_APPLY_PRIORITY, c.FILE_EDIT_APPLY_TIME_LIMIT
  from PAT_MASTER_INDEX a
  join PAT_VISIT b on a.PATIENT_ID = b.PATIENT_ID
  join MR_FILE_INDEX c on c.PATIENT_ID = b.PATIENT_ID and c.VISIT_ID = b.VISIT_ID
  left join PATS_IN_HOSPITAL d on d.PATIENT_ID = b.PATIENT_ID and d.VISIT_ID = b.VISIT_ID
  left join DEPT_DICT e on e.DEPT_CODE = coalesce(d.DEPT_CODE, b.DEPT_DISCHARGE_FROM)
 where c.FILE_EDIT_APPLY_TIME_LIMIT < localtimestamp(0);

------------------------------------------------------------------------
-- 统计报表
------------------------------------------------------------------------

-- 报表模板（frmEmrSysReport.setReportInfo 按 MR_CODE 读取：报表名称；列标题以逗号分隔，依次对应报表数据的列 "1".."N"）
create table EMR_REPORT_TEMPLET_INDEX (
    MR_CODE         varchar(50) primary key,
    MR_NAME         varchar(200),
    COLUMN_CAPTIONS varchar(2000)
);

------------------------------------------------------------------------
-- 时限监控引擎（EMRMonitor）与EMR Web服务替代件
------------------------------------------------------------------------

-- EMR的医嘱副本（EMRMonitorModel.EmrSynchroPatOrder 经Web服务从HIS医嘱 ORDERS 同步；
-- createPatientOnlineMonitor 据此按自动质控医嘱开始计时，frmMonitorUserExam 据此判断检查是否已开）
create table EMR_PAT_ORDERS (
    PATIENT_ID      varchar(50),
    VISIT_ID        integer,
    ORDER_CLASS     varchar(10),
    ORDER_CODE      varchar(50),
    ORDER_TEXT      varchar(500),
    START_DATE_TIME timestamp(0),
    STOP_DATE_TIME  timestamp(0)
);

-- HIS医保审批（Web服务替代件：MRCALLBACKAPPROVE 有记录返回"1"，MRCALLBACK 招回时删除即取消）
create table INSUR_MR_APPROVE (
    PATIENT_ID        varchar(50),
    VISIT_ID          integer,
    APPROVE_DATE_TIME timestamp(0)
);

-- 患者的质控缺陷分类（Web服务替代件 MRQC_ERROR_STYLE；无记录为默认分类）
create table MRQC_VISIT_ERROR_STYLE (
    PATIENT_ID     varchar(50),
    VISIT_ID       integer,
    ERROR_STYLE    varchar(10)
);

------------------------------------------------------------------------
-- 质控标准设置中两张成对医嘱表
------------------------------------------------------------------------

-- 重要医嘱质控：开出医嘱 ORDER_CODE 须同时开医嘱 VS_ORDER_CODE（frmMonitorOrderVsOrder 维护）
create table EMR_MONITOR_ORDER_VS_ORDER (
    ORDER_CODE     varchar(50),
    ORDER_TEXT     varchar(200),
    VS_ORDER_CODE  varchar(50),
    VS_ORDER_TEXT  varchar(200)
);

-- 诊断连带检查质控：有诊断 DIAGNOSIS_CODE 须开检查医嘱 ORDER_CODE（frmMonitorDiagVsOperOrder 维护）
create table EMR_MONITOR_DIAG_VS_OPER_ORDER (
    DIAGNOSIS_CODE varchar(50),
    DIAGNOSIS_DESC varchar(200),
    ORDER_CODE     varchar(50),
    ORDER_TEXT     varchar(200)
);

------------------------------------------------------------------------
-- 病历输出申请（医师申请打印或复制病历，质控科在 frmMrExportApplyApprove 审批；STATUS 0 未审批 1 已审批）
------------------------------------------------------------------------
create table EMR_MR_EXPORT_APPLY (
    PATIENT_ID         varchar(50),
    VISIT_ID           integer,
    APPLY_DATE_TIME    timestamp(0),
    APPLY_USER_ID      varchar(50),
    APPLY_USER_NAME    varchar(100),
    APPLY_DEPT_CODE    varchar(50),
    APPLY_TIME_LIMIT   timestamp(0),
    APPLY_REASON       varchar(2000),
    STATUS             integer,
    APPROVE_DATE_TIME  timestamp(0),
    APPROVE_USER_ID    varchar(50),
    APPROVE_USER_NAME  varchar(100),
    APPROVE_DEPT_CODE  varchar(50)
);
