-- A few rows for the example program, loaded after the schema.
INSERT INTO [dbo].[lkStates] ([ZoneCode], [StateCode], [Statex]) VALUES (N'NW', N'KN', N'Kano'), (N'SW', N'LA', N'Lagos'), (N'NE', N'BA', N'Bauchi')
GO
INSERT INTO [dbo].[tblNBRMainHHs] ([HouseHoldNo], [Statex], [HHHName]) VALUES (N'KN-0001', N'Kano', N'Musa Ali'), (N'LA-0001', N'Lagos', N'Ngozi Eze')
GO
INSERT INTO [dbo].[tblNBRMainDetails] ([NSRRefNo], [HouseHoldNo], [BeneficiaryName], [SexCode])
VALUES (N'NSR-001', N'KN-0001', N'Musa Ali', 1), (N'NSR-002', N'KN-0001', N'Hauwa Ali', 2), (N'NSR-003', N'LA-0001', N'Ngozi Eze', 2)
GO
INSERT INTO [dbo].[tblNSR] ([NSRRefNo], [HouseholdNo], [Statex], [upload_reference], [uploader], [datein])
VALUES (N'NSR-001', N'KN-0001', N'Kano', N'UP-2026-01', N'registrar', '2026-01-15 09:00:00'),
       (N'NSR-003', N'LA-0001', N'Lagos', N'UP-2026-01', N'registrar', '2026-01-15 09:00:00')
GO
INSERT INTO [dbo].[tblPaymentSchedules] ([PaymentPeriodCode], [PaymentPeriod], [PaymentAmount], [States], [PSPCode], [ApprovelStatus], [GeneratedBy], [Generated])
VALUES (N'P1', N'Jan-Feb 2026', 10000.00, N'Kano', N'PSP1', 0, N'officer', '2026-02-27 10:00:00'),
       (N'P1', N'Jan-Feb 2026', 10000.00, N'Lagos', N'PSP2', 0, N'officer', '2026-02-27 10:05:00'),
       (N'P0', N'Nov-Dec 2025', 10000.00, N'Kano', N'PSP1', 1, N'officer', '2025-12-29 10:00:00')
GO
