/* Replacement for the maker's TWLIB.DLL written for WelroLio: TWLIB_InitMaatwerk only accepts the call. */
void TWLIB_InitMaatwerk(int eTsfFamilie, int eTaal, const char *szSubFamilie, const char *szCommandLine)
{
}
