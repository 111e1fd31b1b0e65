-- MRQCWS 初始数据：系统参数、医院配置、质控管理员。不含患者与报表模板。

------------------------------------------------------------------------
-- 系统参数 goal_setting_table（代码读取的每个 SETTINGID 一行）
-- 取值原则：显示代码提供的全部选项卡与菜单项，其余取代码的默认（非特殊）分支。
------------------------------------------------------------------------
insert into GOAL_SETTING_TABLE (SETTINGID, SETTINGVALUE, SETTINGNAME) values
-- 终末评分缺陷项目保存时是否不再询问确认：0 保存前询问"是否保存终末评分缺陷项目?"；1 不询问直接保存（frmNewPatientErrorSend）
('20090702P001', '0', '终末评分缺陷项目保存时不再询问确认'),
-- 预出院选项卡（tabPagePreDischarge）：1 保留该选项卡；其他值移除（frmMrQCWSMain）
('20090724P002', '1', '显示预出院患者选项卡'),
-- 报表打开方式：0 用本程序报表窗体 frmEmrSysReport（MrQCWSReportDat 取数）；1 用病案打印工作站 frmShowReport（frmMrQCWSMain.openReportForm）
('20090803P001', '0', '统计报表使用病案打印工作站打开'),
-- 已归档患者选项卡：1 保留该选项卡；其他值移除（frmMrQCWSMain）
('20090820P001', '1', '显示已归档患者选项卡'),
-- 在院患者列表是否显示三列麻醉质控（术前麻醉医师查看病人记录、麻醉知情同意书、麻醉记录）：0 不显示；1 显示并经接口 MRQCWS_OPER_NUM 取值（UCMrQCWSMain）
('20090925P001', '0', '在院患者列表显示麻醉质控列'),
-- 病历浏览窗体"导出"按钮（导出病历权限）：1 显示；0 隐藏（frmPatientEMRView）
('20090925P003', '1', '病历浏览显示导出按钮'),
-- 会诊质控（会诊超时 C38、会诊记录未书写 C41）是否作为自动监控项目：0 否；1 是，缺陷评分时自动检查会诊记录（UCErrorItems、MrQCWSDAL.getErrorCodeIsMonitor）
('20090925P004', '0', '会诊质控作为自动监控项目'),
-- 病历浏览是否开启病历拷贝：0 不开启；1 开启拷贝/粘贴模式7（frmPatientEMRView）
('20091012P001', '0', '病历浏览开启病历拷贝'),
-- 招回审批时是否保留归档日期：0 清空 MR_BACK_DATE_TIME、PAPER_MR_RECEIVE_DATE、CATALOG_DATE；1 只改病历状态不清日期（frmMrCallBackApprove）
('20091204P001', '0', '招回审批保留归档日期'),
-- 质控医师修改病历份数列：0 不显示（移除该列）；1 显示并统计 MR_FILE_RECENSION_LOG（UCMrQCWSMain、UCMrQCDischarge）
('20100107P001', '0', '质控列表显示质控医师修改病历份数'),
-- 病历开放审批是否填写执行备注：0 不填写（移除备注列）；1 审批时弹出备注窗体，表头改为执行人/执行时间（frmMrApplyApprove）
('20100125P002', '0', '病历开放审批填写执行备注'),
-- 质控列表是否允许点列头排序：0 不允许；1 允许（UCMrQCWSMain、UCMrQCDischarge、UCMrQCPreDischarge）
('20100303P001', '0', '质控列表允许点列头排序'),
-- 病历开放、输出、招回三项申请管理菜单：0 显示；1 隐藏（frmMrQCWSMain）
('20100319P001', '0', '隐藏病历开放/输出/招回申请管理菜单'),
-- 诊断质控设置菜单：0 显示；1 隐藏（frmMrQCWSMain）
('20100608P001', '0', '隐藏诊断质控设置菜单'),
-- 重要医嘱质控设置菜单：0 显示；1 隐藏（frmMrQCWSMain）
('20100608P002', '0', '隐藏重要医嘱质控设置菜单'),
-- 合理检查质控设置菜单：0 显示；1 隐藏（frmMrQCWSMain）
('20100608P003', '0', '隐藏合理检查质控设置菜单'),
-- 自动质控项目是否禁止修改缺陷数：0 允许修改；1 监控项目（MONITOR_ITEMS>0）的缺陷数不可修改（UCErrorItems）
('20100608P004', '0', '自动质控项目禁止修改缺陷数'),
-- 诊疗连带质控菜单（tsmiDiagOperOrder）：1 显示；其他值保持隐藏（frmMrQCWSMain）
('20100608P005', '1', '显示诊疗连带质控菜单'),
-- 病历浏览"打印"按钮：1 显示；0 隐藏（frmPatientEMRView）
('20100612P001', '1', '病历浏览显示打印按钮'),
-- 申请审批窗体默认查询起始日期为今天往前的天数（默认6天）（frmMrApplyApprove、frmMrCallBackApprove）
('20100623P001', '6', '申请审批默认查询天数'),
-- 招回审批后医保连带取消：0 不处理；1 医疗保险患者经接口 MRCALLBACKAPPROVE/MRCALLBACK 取消医保审批（frmMrCallBackApprove）
('20100712L001', '0', '招回审批医保连带取消'),
-- 缺陷评分时检查出院小结及病程末次医师签名时间：0 检查（MrQCWSDAL.MrqcErrorFlag=true）；1 不检查（frmMrQCWSMain）
('20100903W001', '0', '缺陷评分时不判断病历是否修改'),
-- 运行病历质检情况选项卡：1 显示；其他值移除（frmMrQCWSMain）
('20101216W001', '1', '显示运行病历质检情况选项卡'),
-- 超时病历新建和编辑控制开关：0 关闭；1 开启（frmFileTimeOutApply 读写）
('20110223L001', '0', '超时病历新建和编辑控制'),
-- 缺陷提示：1 启用，缺陷列表加 ERROR_TEXT 列，终末评分保存时可逐项填写提示；0 不启用（frmNewPatientErrorSend）
('20110411W001', '0', '启用缺陷提示'),
-- 预出院环节：0 按本库出院未归档病人查预出院列表；1 经接口 MRQC_DISCHARGE_ORDER_PAT 取有出院医嘱的病人（frmMrQCWSMain、UCMrQCPreDischarge）
('20110503W001', '0', '预出院环节使用出院医嘱接口'),
-- 医师质控方式：0 正常模式（按书写时间、出院时间计算）；1 扫描模式（只看是否书写病历），评分窗体质量等级改为Ⅰ~Ⅴ级（MrQCWSDAL.getMRQC_TYPE）
('20110523W001', '0', '医师质控方式'),
-- 招回审批：0 招回（病历状态改为2）；1 不让病历文件招回（病历状态改为0）（frmMrCallBackApprove）
('20110530L005', '0', '招回审批不让病历文件招回'),
-- 病案编目工作站(MRCATALOG)发送缺陷时是否同时记为质控医生：0 否；1 是（frmNewPatientErrorSend）
('20110530W001', '0', '编目工作站发送缺陷同时记为质控医生');

------------------------------------------------------------------------
-- 医院配置
------------------------------------------------------------------------
-- INP_NO_LOCATION：0 住院号取 PAT_MASTER_INDEX.INP_NO；1 取 PAT_VISIT.INP_NO（MrQCWSDAL.getInpNo）
-- MR_DELAY_DAYS / MR_DEATH_DELAY_DAYS：生存/死亡出院病历归档超期天数（归档超期统计）
insert into HOSPITAL_CONFIG (HOSPITAL_NAME, INP_NO_LOCATION, MR_DELAY_DAYS, MR_DEATH_DELAY_DAYS)
values ('人民医院', 0, 3, 7);

------------------------------------------------------------------------
-- 质控管理员（登录 admin / admin，质控科主任权限：全部科室）
------------------------------------------------------------------------
insert into DEPT_DICT (DEPT_CODE, DEPT_NAME, INPUT_CODE, SERIAL_NO, DISPLAY_ORDER, OUTP_OR_INP, DEPT_EMR, INTERNAL_OR_SERGERY, TOTAL_BED_NUM)
values ('0101', '医务科', 'YWK', 1, 1, 0, 0, null, 0);

insert into USERS (USER_ID, USER_NAME, DB_USER, USER_DEPT, PASSWORD)
values ('admin', '质控管理员', 'ADMIN', '0101', 'admin');

insert into EMR_USER_STATION (USER_ID, STATION_NAME, AUTHORITY)
values ('admin', 'MRQCWS', 0);
