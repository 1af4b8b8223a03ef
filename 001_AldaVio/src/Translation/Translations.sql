-- Schema of the translation database that xlate reads and the dictionary editor (frmAddDic) writes:
-- an English text, once, its format (%s stands for the translation) and a column for each language.
CREATE TABLE IF NOT EXISTS translations (english_text TEXT PRIMARY KEY, ali_format TEXT, DE TEXT);
