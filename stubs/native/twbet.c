/* Replacement for the maker's twbet.dll (concrete grade, NEN 6720 6.1.1, anchor plate equilibrium) written for WelroLio. */
#include <math.h>
#include <stdlib.h>

#pragma pack(push, 4)
typedef struct { void *hWnd; short eNormType; } STR_BETON_DLL_INFO; /* only eNormType is read */
#pragma pack(pop)
typedef struct { double y, z; } STR_ANKERS;
#pragma pack(push, 2)
typedef struct { double z, Asnetto; int type; double Sigma, Eps; } STR_RES_MY;
#pragma pack(pop)

/* "C20/25": fcc = cylinder strength 20, fck = cube strength 25 (N/mm2) */
int TWBET_Str2Betonkwaliteit(STR_BETON_DLL_INFO *info, const char *s, double *fcc, double *fck)
{
    char *e;
    double c, k;
    if (!s) return 0;
    while (*s == ' ') s++;
    if ((*s != 'C' && *s != 'c') || s[1] < '0' || s[1] > '9') return 0;
    c = strtod(s + 1, &e);
    if (*e != '/' || e[1] < '0' || e[1] > '9') return 0;
    k = strtod(e + 1, &e);
    while (*e == ' ') e++;
    if (*e || c <= 0 || k < c) return 0;
    *fcc = c;
    *fck = k;
    return 1;
}

/* NEN 6720 art. 6.1.1, normal combination: f'rep = 0.72 f'ck, gamma_m = 1.2, f'b = f'rep / gamma_m */
int NEN6720_6_1_1(STR_BETON_DLL_INFO *info, double fck, int bijz_comb, double *fb, double *frep, double *gamma_m)
{
    if (bijz_comb != 0) return 0;
    *frep = 0.72 * fck;
    *gamma_m = 1.2;
    *fb = *frep / *gamma_m;
    return 1;
}

/* Rigid rectangular plate h (along z) x b, centred on z = 0; strain eps(z) = e0 + k z (tension positive); concrete:
   compression only, linear (Ec = 22250 + 250 f'ck, NEN 6720) up to fc, strain limit ecu; anchors: tension only, linear (Es)
   up to fs, limit esu. At fixed N, M grows with k, so k and e0 are found by nested bisection. */
typedef struct { double h, b, Ec, fc, ecu, Es, fs, esu, As; const STR_ANKERS *a; int n; } SEC;

static double sig_c(const SEC *s, double e) { return e >= 0 ? 0 : fmax(-s->fc, s->Ec * e); }
static double sig_s(const SEC *s, double e) { return e <= 0 ? 0 : fmin(s->fs, s->Es * e); }

/* resultant N, M (M = sum of force * z) and depth x of the compressed zone */
static void resultant(const SEC *s, double e0, double k, double *N, double *M, double *x)
{
    double zz[4], t, za, zb, sa, sb, L, sg;
    int m = 0, i, j;
    *N = *M = 0;
    if (x) *x = 0;
    if (s->h > 0 && s->b > 0) {
        zz[m++] = -s->h / 2;
        if (k != 0) {
            t = -e0 / k;
            if (fabs(t) < s->h / 2) zz[m++] = t;
            t = (-s->fc / s->Ec - e0) / k;
            if (fabs(t) < s->h / 2) zz[m++] = t;
            if (m == 3 && zz[2] < zz[1]) { t = zz[1]; zz[1] = zz[2]; zz[2] = t; }
        }
        zz[m++] = s->h / 2;
        for (j = 0; j + 1 < m; j++) {
            za = zz[j]; zb = zz[j + 1]; L = zb - za;
            sa = sig_c(s, e0 + k * za); sb = sig_c(s, e0 + k * zb);
            *N += s->b * L * (sa + sb) / 2;
            *M += s->b * L / 6 * (sa * (2 * za + zb) + sb * (za + 2 * zb));
            if (x && e0 + k * (za + zb) / 2 < 0) *x += L;
        }
    }
    for (i = 0; i < s->n; i++) {
        sg = sig_s(s, e0 + k * s->a[i].z);
        *N += s->As * sg;
        *M += s->As * sg * s->a[i].z;
    }
}

/* e0 such that N(e0, k) = Nt within the strain limits; 0 when N cannot be reached at this k */
static int solve_e0(const SEC *s, double k, double Nt, double tol, double *e0)
{
    double lo = -s->ecu + fabs(k) * s->h / 2, hi = s->esu, mid, N, M;
    int i;
    for (i = 0; i < s->n; i++) hi = fmin(hi, s->esu - k * s->a[i].z);
    if (lo > hi) return 0;
    resultant(s, lo, k, &N, &M, NULL);
    if (N > Nt + tol) return 0;
    resultant(s, hi, k, &N, &M, NULL);
    if (N < Nt - tol) return 0;
    for (i = 0; i < 200 && hi - lo > 1e-15; i++) {
        mid = (lo + hi) / 2;
        resultant(s, mid, k, &N, &M, NULL);
        if (N < Nt) lo = mid; else hi = mid;
    }
    *e0 = (lo + hi) / 2;
    return 1;
}

/* largest |k| with sign sg for which N can be reached (N is reachable at k = 0) */
static double k_limit(const SEC *s, double sg, double Nt, double tol)
{
    double arm = s->h / 2, kc, lo = 0, hi, e0;
    int i;
    for (i = 0; i < s->n; i++) arm = fmax(arm, s->h / 2 + sg * s->a[i].z);
    kc = sg * (s->esu + s->ecu) / fmax(arm, 1e-3);
    if (solve_e0(s, kc, Nt, tol, &e0)) return kc;
    hi = kc;
    for (i = 0; i < 200; i++) {
        if (solve_e0(s, (lo + hi) / 2, Nt, tol, &e0)) lo = (lo + hi) / 2; else hi = (lo + hi) / 2;
    }
    return lo;
}

static double moment_at(const SEC *s, double k, double Nt, double tol, double *e0, double *x)
{
    double N, M;
    if (!solve_e0(s, k, Nt, tol, e0)) *e0 = 0;
    resultant(s, *e0, k, &N, &M, x);
    return M;
}

/* Equilibrium of a rigid anchor plate under Nx (N, tension positive) and My (Nmm): error = 0 when found,
   1 when Nx cannot be carried, -1 when My cannot be carried with Nx. Res_My: rows 0, 1 concrete edges
   (row 1 the most compressed), rows 2.. anchors in input order. */
int TWBET_Bepaal_Mu_voetplaat_ZenmevelAnkers(STR_BETON_DLL_INFO *info, double fd_ck_kubus, float f_cd, double kb,
    double fs, double Es, double eps_su, short vormtype, double h, double b, double h1, double b1, double h2, double b2,
    const STR_ANKERS *Ankers, int n_Ankers, double As, double Nx, double My, double *Myu_pos, double *Myu_neg,
    double *xu_pos, double *xu_neg, int *error, double *x, STR_RES_MY *Res, int MAX_Res_My, int *n_Res_My,
    int MomentRichting, int ePoerGewapend)
{
    SEC s;
    double tolN, tolM, kn, kp, klo, khi, k = 0, e0 = 0, e, z;
    int i, r;
    s.h = h; s.b = b; s.fc = f_cd * kb; s.ecu = 0.0035;
    s.Ec = fd_ck_kubus > 0 ? 22250 + 250 * fd_ck_kubus : 30000;
    s.Es = Es; s.fs = fs; s.esu = eps_su > 1 ? eps_su / 1000 : eps_su; s.As = As;
    s.a = Ankers; s.n = n_Ankers;
    *error = 0; *x = *Myu_pos = *Myu_neg = *xu_pos = *xu_neg = 0;
    *n_Res_My = 0;
    if (n_Ankers < 0 || MAX_Res_My < n_Ankers + 2 || s.fc <= 0 || s.fs <= 0 || Es <= 0 || s.esu <= 0) { *error = 1; return 0; }
    tolN = 1e-9 * (n_Ankers * As * s.fs + h * b * s.fc + fabs(Nx)) + 1e-9;
    tolM = 1e-9 * (n_Ankers * As * s.fs + h * b * s.fc + fabs(Nx)) * (h + 1) + 1e-6 + 1e-9 * fabs(My);
    if (Nx != 0 || My != 0) {
        if (!solve_e0(&s, 0, Nx, tolN, &e0)) { *error = 1; return 0; }
        kp = k_limit(&s, 1, Nx, tolN);
        kn = k_limit(&s, -1, Nx, tolN);
        *Myu_pos = moment_at(&s, kp, Nx, tolN, &e0, xu_pos);
        *Myu_neg = moment_at(&s, kn, Nx, tolN, &e0, xu_neg);
        if (My > *Myu_pos + tolM || My < *Myu_neg - tolM) { *error = -1; return 0; }
        if (fabs(moment_at(&s, 0, Nx, tolN, &e0, NULL) - My) <= tolM) klo = khi = 0; /* k = 0 carries My */
        else for (klo = kn, khi = kp, i = 0; i < 200; i++) {
            k = (klo + khi) / 2;
            if (moment_at(&s, k, Nx, tolN, &e0, NULL) < My) klo = k; else khi = k;
        }
        k = (klo + khi) / 2;
        moment_at(&s, k, Nx, tolN, &e0, x);
    }
    *n_Res_My = n_Ankers + 2;
    for (r = 0; r < 2; r++) {
        z = ((r == 0) == (k > 0) ? 1 : -1) * h / 2; /* row 1: the most compressed edge */
        e = (Nx != 0 || My != 0) ? e0 + k * z : 0;
        Res[r].z = z; Res[r].Asnetto = 0; Res[r].type = 0;
        Res[r].Sigma = sig_c(&s, e); Res[r].Eps = e * 1000;
    }
    for (i = 0; i < n_Ankers; i++) {
        e = (Nx != 0 || My != 0) ? e0 + k * Ankers[i].z : 0;
        Res[i + 2].z = Ankers[i].z; Res[i + 2].Asnetto = As; Res[i + 2].type = 1;
        Res[i + 2].Sigma = sig_s(&s, e); Res[i + 2].Eps = e * 1000;
    }
    return 1;
}
