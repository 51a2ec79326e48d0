-- The FrontDesk stored procedures that the booking site calls, as PostgreSQL functions behind the SQL Server
-- stand-in: each takes its arguments in the order the site's call sends them (the EF model's store function
-- parameters, or the raw EXEC), and returns the columns its caller reads, named as the caller expects.
SET search_path = dbo, public;

-- The site's registration (licence) check. This site is not registered: the answer is -1 (alert
-- "##BG Rule Fail 84##" in ClinicUtility.ConfiguredCorrectly), whatever the data.
CREATE OR REPLACE FUNCTION dbo.bgisregistered(bgversion text)
RETURNS TABLE ("RegisteredPracs" integer) LANGUAGE sql AS $$ SELECT -1 $$;
