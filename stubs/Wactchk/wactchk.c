/*
 * Stand-in for Wactchk.dll, the bank's native account check (WACTCHK) that
 * 012 Stockpile.BatchInfoSupplement.SpecialCheck calls through [DllImport].
 * The real library and its account rule are not available; this plain native
 * stand-in accepts an account number made of 15 to 19 digits, whatever the
 * area code, and refuses anything else. BatchClient.csproj builds it with the
 * C compiler (no C library needed) as Wactchk.dll next to the program, so
 * that Mono loads it under the name the code asks for.
 */
int WACTCHK(const char *acctNo, const char *areaCode)
{
    int len = 0;
    (void)areaCode;
    if (acctNo == 0)
        return 0;
    for (; acctNo[len] != '\0'; len++)
    {
        if (acctNo[len] < '0' || acctNo[len] > '9')
            return 0;
    }
    return len >= 15 && len <= 19;
}
