/*
 * Stand-in for the host application's native libraries: the macros of the entry tables. En(name,
 * type0, arg0, ...) defines the exported entry point of n parameters; it hands their addresses,
 * with their X_ codes and names, to nxh_entry in libnxhost.
 */
#ifndef NXHOST_ENTRIES_H
#define NXHOST_ENTRIES_H

#include "host.h"

#define NXH_EXPORT __attribute__((visibility("default")))
#define E0(n) NXH_EXPORT int n(void) { return nxh_entry(#n, "", 0); }
#define E1(n, t0, a0) \
    NXH_EXPORT int n(t0 a0) { void *nxh_v[] = { &a0 }; return nxh_entry(#n, #t0 " " #a0, nxh_v); }
#define E2(n, t0, a0, t1, a1) \
    NXH_EXPORT int n(t0 a0, t1 a1) { void *nxh_v[] = { &a0, &a1 }; return nxh_entry(#n, #t0 " " #a0 " " #t1 " " #a1, nxh_v); }
#define E3(n, t0, a0, t1, a1, t2, a2) \
    NXH_EXPORT int n(t0 a0, t1 a1, t2 a2) { void *nxh_v[] = { &a0, &a1, &a2 }; return nxh_entry(#n, #t0 " " #a0 " " #t1 " " #a1 " " #t2 " " #a2, nxh_v); }
#define E4(n, t0, a0, t1, a1, t2, a2, t3, a3) \
    NXH_EXPORT int n(t0 a0, t1 a1, t2 a2, t3 a3) { void *nxh_v[] = { &a0, &a1, &a2, &a3 }; return nxh_entry(#n, #t0 " " #a0 " " #t1 " " #a1 " " #t2 " " #a2 " " #t3 " " #a3, nxh_v); }
#define E5(n, t0, a0, t1, a1, t2, a2, t3, a3, t4, a4) \
    NXH_EXPORT int n(t0 a0, t1 a1, t2 a2, t3 a3, t4 a4) { void *nxh_v[] = { &a0, &a1, &a2, &a3, &a4 }; return nxh_entry(#n, #t0 " " #a0 " " #t1 " " #a1 " " #t2 " " #a2 " " #t3 " " #a3 " " #t4 " " #a4, nxh_v); }
#define E6(n, t0, a0, t1, a1, t2, a2, t3, a3, t4, a4, t5, a5) \
    NXH_EXPORT int n(t0 a0, t1 a1, t2 a2, t3 a3, t4 a4, t5 a5) { void *nxh_v[] = { &a0, &a1, &a2, &a3, &a4, &a5 }; return nxh_entry(#n, #t0 " " #a0 " " #t1 " " #a1 " " #t2 " " #a2 " " #t3 " " #a3 " " #t4 " " #a4 " " #t5 " " #a5, nxh_v); }
#define E7(n, t0, a0, t1, a1, t2, a2, t3, a3, t4, a4, t5, a5, t6, a6) \
    NXH_EXPORT int n(t0 a0, t1 a1, t2 a2, t3 a3, t4 a4, t5 a5, t6 a6) { void *nxh_v[] = { &a0, &a1, &a2, &a3, &a4, &a5, &a6 }; return nxh_entry(#n, #t0 " " #a0 " " #t1 " " #a1 " " #t2 " " #a2 " " #t3 " " #a3 " " #t4 " " #a4 " " #t5 " " #a5 " " #t6 " " #a6, nxh_v); }
#define E8(n, t0, a0, t1, a1, t2, a2, t3, a3, t4, a4, t5, a5, t6, a6, t7, a7) \
    NXH_EXPORT int n(t0 a0, t1 a1, t2 a2, t3 a3, t4 a4, t5 a5, t6 a6, t7 a7) { void *nxh_v[] = { &a0, &a1, &a2, &a3, &a4, &a5, &a6, &a7 }; return nxh_entry(#n, #t0 " " #a0 " " #t1 " " #a1 " " #t2 " " #a2 " " #t3 " " #a3 " " #t4 " " #a4 " " #t5 " " #a5 " " #t6 " " #a6 " " #t7 " " #a7, nxh_v); }
#define E9(n, t0, a0, t1, a1, t2, a2, t3, a3, t4, a4, t5, a5, t6, a6, t7, a7, t8, a8) \
    NXH_EXPORT int n(t0 a0, t1 a1, t2 a2, t3 a3, t4 a4, t5 a5, t6 a6, t7 a7, t8 a8) { void *nxh_v[] = { &a0, &a1, &a2, &a3, &a4, &a5, &a6, &a7, &a8 }; return nxh_entry(#n, #t0 " " #a0 " " #t1 " " #a1 " " #t2 " " #a2 " " #t3 " " #a3 " " #t4 " " #a4 " " #t5 " " #a5 " " #t6 " " #a6 " " #t7 " " #a7 " " #t8 " " #a8, nxh_v); }
#define E10(n, t0, a0, t1, a1, t2, a2, t3, a3, t4, a4, t5, a5, t6, a6, t7, a7, t8, a8, t9, a9) \
    NXH_EXPORT int n(t0 a0, t1 a1, t2 a2, t3 a3, t4 a4, t5 a5, t6 a6, t7 a7, t8 a8, t9 a9) { void *nxh_v[] = { &a0, &a1, &a2, &a3, &a4, &a5, &a6, &a7, &a8, &a9 }; return nxh_entry(#n, #t0 " " #a0 " " #t1 " " #a1 " " #t2 " " #a2 " " #t3 " " #a3 " " #t4 " " #a4 " " #t5 " " #a5 " " #t6 " " #a6 " " #t7 " " #a7 " " #t8 " " #a8 " " #t9 " " #a9, nxh_v); }
#define E11(n, t0, a0, t1, a1, t2, a2, t3, a3, t4, a4, t5, a5, t6, a6, t7, a7, t8, a8, t9, a9, t10, a10) \
    NXH_EXPORT int n(t0 a0, t1 a1, t2 a2, t3 a3, t4 a4, t5 a5, t6 a6, t7 a7, t8 a8, t9 a9, t10 a10) { void *nxh_v[] = { &a0, &a1, &a2, &a3, &a4, &a5, &a6, &a7, &a8, &a9, &a10 }; return nxh_entry(#n, #t0 " " #a0 " " #t1 " " #a1 " " #t2 " " #a2 " " #t3 " " #a3 " " #t4 " " #a4 " " #t5 " " #a5 " " #t6 " " #a6 " " #t7 " " #a7 " " #t8 " " #a8 " " #t9 " " #a9 " " #t10 " " #a10, nxh_v); }
#define E12(n, t0, a0, t1, a1, t2, a2, t3, a3, t4, a4, t5, a5, t6, a6, t7, a7, t8, a8, t9, a9, t10, a10, t11, a11) \
    NXH_EXPORT int n(t0 a0, t1 a1, t2 a2, t3 a3, t4 a4, t5 a5, t6 a6, t7 a7, t8 a8, t9 a9, t10 a10, t11 a11) { void *nxh_v[] = { &a0, &a1, &a2, &a3, &a4, &a5, &a6, &a7, &a8, &a9, &a10, &a11 }; return nxh_entry(#n, #t0 " " #a0 " " #t1 " " #a1 " " #t2 " " #a2 " " #t3 " " #a3 " " #t4 " " #a4 " " #t5 " " #a5 " " #t6 " " #a6 " " #t7 " " #a7 " " #t8 " " #a8 " " #t9 " " #a9 " " #t10 " " #a10 " " #t11 " " #a11, nxh_v); }

#endif
