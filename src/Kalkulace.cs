/*
 * Computes resistance, load and span-to-depth figures for one ceiling setup and writes all of them
 * onto the StropniKonstrukce held by the passed SKM. Calc first derives steel area, depths and
 * resistances from the insert, beam and concrete, then the loads, and finally the moments and
 * forces that need both, so the regions must keep this order.
 */
using System;

namespace Welnorix {
	public class Kalkulace {
		public bool Calc(SKM skm)
		{
			StropniKonstrukce sk = skm.sk;
			Vlozka vlozka = sk.Vlozka;
			Nosnik nosnik = sk.Nosnik;
			Beton beton = sk.Beton;
			
			#region spotřeba betonu
			double g = 25.0; // g je tiha betonu
			#endregion

			#region kontrola únosnosti vazníku
			double ds = nosnik.D3 / 1000.0;
			double d1 = nosnik.D4 / 1000.0;
			double d2 = nosnik.D5 / 1000.0;
			double cnom = 0.010;
			double fyk = 490.0; // MPa
			double gs = 1.15;
			double fyd = fyk / gs;
			double fcdpu = 1.5;
			double fcd = beton.fck / fcdpu;
			double k1 = 0.12;
			// b is the total width: 2 beams with OsovaSirka 625 and SirkaZebra 130 give 625 +
			// 1*130 = 755, later used as b/1000.
			double b = vlozka.OsovaSirka + (sk.PocetNosniku - 1) * vlozka.SirkaZebra;

			sk.teoretickerozpeti = sk.SvetleRozpeti + sk.VyskaStropu;
			
			sk.ro0 = Math.Sqrt(beton.fck) / 1000.0;
			sk.As = sk.PocetNosniku * ((2.0 * Math.PI * Math.Pow(ds,2)/4.0 + (Math.PI * (Math.Pow(d1,2)/4.0)) + (Math.PI * (Math.Pow(d2,2)/4.0)))) * Math.Pow(1000.0, 2); // v mm
			sk.c = Math.Max(d1, cnom) + 0.005; //ochranna vrstva
			sk.d = sk.VyskaStropu / 1000.0 - sk.c - Math.Max(d1, ds) / 2.0; //vyska nosniku / 1 - ochranna vrstva - max presah / 2
			sk.x = fyd * sk.As / 0.8 / (b / 1000.0) / fcd / 1000000.0; // ve vzorci je prurez w pro pocet nosniku
			sk.z = sk.d - 0.4 * sk.x;
			sk.Mrd = sk.z * sk.As * fyd / 1000.0;
			// k grows as depth shrinks and is capped at 2: d = 0.2 m gives 1 + sqrt(200/200) = 2,
			// and d = 0.3 m gives about 1.82.
			double k = Math.Min(1.0+ Math.Pow(200.0 / (sk.d * 1000.0), 0.5), 2.0);
			

			sk.ro1 = sk.As / 1000000.0 / (sk.PocetNosniku * vlozka.SirkaZebra/1000.0 * sk.d);
			sk.Vrd = k1 * k * Math.Pow(100.0 * sk.ro1 * beton.fck, (1.0/3.0)) * (sk.PocetNosniku * vlozka.SirkaZebra/1000.0) * sk.d * 1000.0;

			sk.ro = sk.As / 1000000.0 / (sk.PocetNosniku * vlozka.SirkaZebra/1000.0 * vlozka.Vyska/1000.0 + sk.VyskaNadbetonovani/1000.0 * b/1000.0);
			// The extra term is only added when ro0/ro is at least 1, because Math.Pow of a
			// negative base to the power 1.5 returns NaN.
			if (sk.ro <= sk.ro0) {
				sk.ldlim = 11.0 + 1.5 * Math.Sqrt(beton.fck) * sk.ro0 / sk.ro + 3.2 * Math.Sqrt(beton.fck) * Math.Pow(sk.ro0/sk.ro - 1.0, 1.5);
			} else {
				sk.ldlim = 11.0 + 1.5 * Math.Sqrt(beton.fck) * sk.ro0 / sk.ro;
			}
			#endregion
			
			#region veškeré zatížení

			double qkomitka = 0.020;
			double g0 = 18.0;
			sk.qk_omitka = qkomitka * g0;
			sk.qk_nadbetonovani = sk.VyskaNadbetonovani/1000.0 * g;
			sk.qk_stale = sk.PlosneZatizeni;
			sk.qk_uzitne = sk.UzitneZatizeniJine;
			sk.qk_pricky = sk.PrickyJine;
			sk.qk_celkem = sk.qk_omitka + sk.qk_nadbetonovani + sk.qk_stale + sk.qk_uzitne + sk.qk_pricky;
			
			// Design loads scale the permanent parts by 1.35 and the variable parts (uzitne,
			// pricky) by 1.50.
			sk.qd_omitka = 1.35 * sk.qk_omitka;
			sk.qd_nadbetonovani = 1.35 * sk.qk_nadbetonovani; 
			sk.qd_stale = 1.35 * sk.qk_stale;
			sk.qd_uzitne = 1.50 * sk.qk_uzitne;
			sk.qd_pricky = 1.50 * sk.qk_pricky;
			sk.qd_celkem = sk.qd_omitka + sk.qd_nadbetonovani + sk.qd_stale + sk.qd_uzitne + sk.qd_pricky;
			
			//qk pro komb. 6.10b
			sk.Qkcomb = sk.qk_omitka + sk.qk_nadbetonovani + sk.qk_stale + (sk.qk_uzitne + sk.qk_pricky) /3.0;
			
			sk.qk_nosniku = vlozka.Vyska/1000.0*(vlozka.SirkaZebra/1000.0)*g; // v kN/m
			sk.qk_vlozky = vlozka.Tiha / (vlozka.Sirka/1000.0); //v kN/m2 tj. kN/m
			sk.qk_plocha = b/1000.0 * sk.Qkcomb; // sk.PrickyJine, sk.PlosneZatizeni, UzitneZatizeniJine v kN/m2 
			
			sk.qd_nosniku = sk.qk_nosniku * 1.10;
			sk.qd_vlozky = sk.qk_vlozky * 1.20;
			sk.qd_plocha = b/1000.0 * sk.qd_celkem;
			sk.qk_lin_celkem = sk.qk_nosniku + sk.qk_vlozky + sk.qk_plocha;
			sk.qd_lin_celkem = sk.qd_nosniku + sk.qd_vlozky + sk.qd_plocha;
			#endregion


			#region maximální ohybový moment a posouvající síla
			// Moment is q times span squared over 8: 10 kN/m over 4000 + 250 = 4250 gives 10 *
			// 4.25² / 8 ≈ 22.58.
			sk.Msk = sk.qk_lin_celkem * Math.Pow(sk.teoretickerozpeti / 1000.0, 2) / 8.0;
			sk.Msd =  sk.qd_lin_celkem * Math.Pow(sk.teoretickerozpeti / 1000.0, 2) / 8.0;
			// max posouvajici sila
			sk.Vsd = (sk.qd_lin_celkem * (sk.SvetleRozpeti / 1000.0)) / 2.0 - sk.qd_lin_celkem * sk.d;
			// Os divides by Mrd from the resistance region, so Mrd must be computed before this
			// line; ldlimmod then rescales ldlim by 310/Os.
			sk.Os = fyd * sk.Msk / sk.Mrd;
			sk.ld = sk.teoretickerozpeti / 1000.0 / (sk.d);
			sk.ldlimmod = sk.ldlim * 310.0 / sk.Os;


			#endregion
			// Returns true on every path and never reports a failure.
			return true;
		}

		public Kalkulace(SKM _skm) {
		}
	}
}
