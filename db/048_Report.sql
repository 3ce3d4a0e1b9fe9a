-- Account database, Reports (048 MELVIMEX.Report.View): the trace-back-and-recall report (TracBackRecallFrm) of a code.
-- Its origin and destination come from 039's proc_TracBackRecallSupplier / proc_TracBackRecallClient; this file adds
-- the trace records and recalls of the code, and the screen's menu row under 追溯. Loaded after 030_Recall.sql and
-- 039_TraceBack.sql (TraceManagement, Recall_*).

DELIMITER ;;

-- Two result sets, in the order of TracBackRecallFrm's dsRecall: TraceManagement (the code's trace records with the
-- recall application made on each), Recall_Result (the recall results whose recalled codes hold it).
CREATE OR REPLACE PROCEDURE proc_TracBackRecallReport(p_BarCodeValue VARCHAR(200))
BEGIN
  SELECT t.TraceID, t.TraceTime, t.TraceNode, t.TraceType,
         (SELECT u.UserName FROM Base_User u WHERE u.InUserID = t.TraceUser) AS TraceUserName,
         t.ClientName, t.TraceRemark, t.IsRecall, a.ApplyID, a.ApplyTime, a.RatifyState
  FROM TraceManagement t LEFT JOIN Recall_Apply a ON a.InTraceID = t.InTraceID AND IFNULL(a.Dr, 0) = 0
  WHERE t.BarCodeValue = p_BarCodeValue AND IFNULL(t.Dr, 0) = 0
  ORDER BY t.TraceTime DESC, t.InTraceID DESC;

  SELECT r.ResultID, r.RecallTime,
         (SELECT u.UserName FROM Base_User u WHERE u.InUserID = r.RecallUser) AS RecallUserName,
         r.RecallResult, a.ApplyID, c.ClientName, g.GoodsID, g.GoodsName, d.Quantity
  FROM Recall_ResultBarCodeValue b
  JOIN Recall_ResultDtl d ON d.SysNo = b.ParentSysNo
  JOIN Recall_Result r ON r.InResultID = d.InResultID
  LEFT JOIN Recall_Apply a ON a.InApplyID = r.InApplyID
  LEFT JOIN Base_Client c ON c.InClientID = IFNULL(b.InClientID, d.InClientID)
  LEFT JOIN Base_Goods g ON g.InGoodsID = d.InGoodsID
  WHERE b.BarCodeValue = p_BarCodeValue AND IFNULL(r.Dr, 0) = 0 AND IFNULL(d.Dr, 0) = 0
  ORDER BY r.RecallTime DESC, r.InResultID DESC;
END;;

DELIMITER ;

-- Menu row: under 追溯 (11000); MainForm opens this function by its FunctionID.
INSERT INTO Right_FT_Function (FunctionID, Description, ParentFunctionID, Sequence, Visible, Library, ClassName, ShortcutKey, MainTableName, IsFunction, ShowType)
VALUES
 ('TracBackRecallFrm', '追溯召回报表', 'Trace', 11040, 1, 'MELVIMEX.Report.View', 'MELVIMEX.Report.View.Frm.TracBackRecallFrm', NULL, NULL, 1, 0)
ON DUPLICATE KEY UPDATE Description = VALUES(Description), ParentFunctionID = VALUES(ParentFunctionID),
  Sequence = VALUES(Sequence), Visible = VALUES(Visible), Library = VALUES(Library), ClassName = VALUES(ClassName),
  MainTableName = VALUES(MainTableName);
