-- Account database, last step of db/load.sh (after system.sql and the module files).
-- The right group 系统管理员 (InRightGroupID 1, held by admin) gets every menu row with every bill right,
-- and each id counter in Sys_BillInIDValue is moved up to the highest id its table holds.
INSERT INTO Sys_RightGroupDtl (InRightGroupID, FunctionID, Description, Sequence,
  NewBill, ModifyBill, DeleteBill, PrintBill, ExportBill, OpenBill, ViewBill, Dr)
SELECT 1, f.FunctionID, f.Description, f.Sequence, 1, 1, 1, 1, 1, 1, 1, 0
FROM Right_FT_Function f
WHERE NOT EXISTS (SELECT 1 FROM Sys_RightGroupDtl d WHERE d.InRightGroupID = 1 AND d.FunctionID = f.FunctionID)
ORDER BY f.Sequence, f.FunctionID;

CALL Sys_SyncBillInIDValue();

-- Views of the PDA file over tables of module files that load after it.
CALL PDA_SC_CreateViews();
