-- Schema of the faq database (SQL Server, T-SQL). Column names and order as the program reads them:
-- Form1 by name, Form_History_Detail and the chat grids by position.
CREATE TABLE [dbo].[faq] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Typ] nvarchar(50) NULL,
    [Hersteller] nvarchar(50) NULL,
    [Produkt] nvarchar(50) NULL,
    [Version] nvarchar(50) NULL,
    [Bereich] nvarchar(50) NULL,
    [Problem] nvarchar(4000) NULL,
    [Lösung] nvarchar(4000) NULL,
    [Dateien] nvarchar(255) NULL,
    [Verfasser] nvarchar(50) NULL,
    [Flag] int NULL,
    [Datum_Eintrag] int NULL,
    [Datum_Lösung] int NULL,
    [Eintrag] nvarchar(50) NULL,
    [Update_URL] nvarchar(255) NULL
);

CREATE TABLE [dbo].[faq_setup] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Datum] int NULL,
    [Prog] nvarchar(50) NULL,
    [prio] int NULL,
    [Status] nvarchar(20) NULL,
    [ToDo] nvarchar(4000) NULL
);

CREATE TABLE [dbo].[faq_chat_user] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [benutzer] nvarchar(50) NULL,
    [Datum] int NULL,
    [Zeit] int NULL,
    [Computer] nvarchar(50) NULL
);

CREATE TABLE [dbo].[faq_chat] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Datum] int NULL,
    [Zeit] int NULL,
    [Zeitpunkt] nvarchar(20) NULL,
    [from_User] nvarchar(50) NULL,
    [to_User] nvarchar(50) NULL,
    [Nachricht] nvarchar(1000) NULL,
    [Prio] int NULL,
    [Art] int NULL
);

CREATE TABLE [dbo].[checkme] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Kunde] nvarchar(100) NULL,
    [echtKey] nvarchar(100) NULL,
    [PrgID] nvarchar(50) NULL,
    [PrgVers] nvarchar(20) NULL,
    [DatumStempel] int NULL,
    [ZeitStempel] int NULL,
    [Computer] nvarchar(50) NULL,
    [Benutzer] nvarchar(50) NULL,
    [Lizenzen] int NULL,
    [VP] nvarchar(50) NULL,
    [IP] nvarchar(50) NULL
);
