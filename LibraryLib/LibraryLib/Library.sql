-- The Library database: every book in Book, its category in LibraryStock under the same ID.
CREATE TABLE [dbo].[Book] (
    [ID]     NVARCHAR (50) NOT NULL PRIMARY KEY,
    [Author] NVARCHAR (50) NULL,
    [Name]   NVARCHAR (50) NULL,
    [Genre]  NVARCHAR (50) NULL,
    [Year]   INT           NULL
);

CREATE TABLE [dbo].[LibraryStock] (
    [ID]       NVARCHAR (50) NOT NULL PRIMARY KEY,
    [Category] NVARCHAR (50) NULL,
    CONSTRAINT [FK_LibraryStock_Book] FOREIGN KEY ([ID]) REFERENCES [dbo].[Book] ([ID])
);
