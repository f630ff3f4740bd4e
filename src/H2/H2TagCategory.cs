/*
 * Builds the Halo 2 tag catalogue: a Tag_Category tied to Map.HaloVersionEnum.Halo2 whose
 * constructor adds every TagDefinition declared in the region below, each exactly once. The
 * definitions are public static fields, so they are initialized before the constructor reads them,
 * and every H2TagCategory instance registers the same shared objects. Other code can also reach a
 * definition directly by field name. Each definition pairs a four-character tag code with a plugin
 * .ent path under Plugins\Halo 2, a number and a readable name. Some also carry a layout object
 * and TagDefinition.TagMode.Hard_Coded.
 */
using core.TagInterface;

using System.Windows.Forms;
using System.Windows;

namespace core.H2
{
    public class H2TagCategory : Tag_Category
    {
        /// <summary>
        /// The base constructor call with Halo2 runs before the body, so it completes before any
        /// definition is added. The Add calls follow the tag codes in case-insensitive alphabetical
        /// order. The blank lines between groups have no effect.
        /// </summary>
        public H2TagCategory()
            : base(Map.HaloVersionEnum.Halo2)
        {

            // _fx_ is the field for tag code "<fx>". Codes with characters that C# identifiers
            // cannot hold (<, >, !, +) get field names with underscores in their place, so field
            // name and registered code differ.
            Add(_fx_);
            Add(adlg);
            Add(ant_);
            Add(bipd);
            Add(bitm);
            Add(bloc);
            Add(bsdt);
            // The field is named char_ because char is a C# keyword; the code it registers is
            // plain "char".
            Add(char_);
            Add(clwd);
            Add(coll);
            Add(colo);
            Add(cont);
            Add(crea);
            Add(ctrl);
            Add(deca);
            Add(DECR);
            Add(effe);
            Add(egor);
            Add(eqip);
            // Fields are passed by name. A renamed field must be renamed here too, or the build
            // fails, but a field that is declared and never added is simply absent from the
            // category.
            Add(fog);
            Add(foot);
            Add(fpch);

            Add(garb);
            Add(gldf);
            Add(goof);
            Add(hlmt);
            Add(hudg);


            Add(itmc);
            Add(jmad);
            Add(jpt_);
            Add(lens);
            Add(ligh);
            Add(lsnd);
            Add(ltmp);
            Add(mach);
            Add(matg);
            Add(mdlg);
            Add(MGS2);
            Add(mode);
            Add(mulg);
            Add(nhdt);
            Add(phmo);
            Add(phys);
            Add(pmov);
            Add(pphy);
            Add(proj);

            Add(prt3);
            Add(PRTM);

            Add(sbsp);
            Add(scen);
            Add(scnr);
            Add(sfx_);

            Add(shad);
            Add(sily);
            Add(skin);
            Add(sky);

            Add(sncl);
            Add(snd_);
            Add(snde);
            Add(snmx);
            Add(spas);
            Add(spk_);
            Add(ssce);
            Add(stem);
            Add(styl);
            Add(tdtl);
            Add(trak);
            Add(udlg);
            Add(ugh_);
            Add(unic);
            Add(vehc);
            Add(vehi);
            Add(vrtx);
            Add(weap);
            Add(weat);
            Add(wgit);
            Add(wgtz);
            // wigl is the last registration. Nothing gathers the static fields automatically, so a
            // new Halo 2 tag needs both a field in the region below and an Add call in this
            // constructor.
            Add(wigl);
        }

        #region Tag Definitions
        /// <summary>
        /// Two main constructor shapes appear. Plugin-described tags use (code, plugin path,
        /// number, name). Tags that also carry a layout use (code, layout, plugin path, number,
        /// name, TagMode.Hard_Coded). _fx_ uses the first shape.
        /// </summary>
        public static TagDefinition _fx_ = new TagDefinition("<fx>", @"Plugins\Halo 2\_fx_.ent", 10, "effects");
        /// <summary>
        /// adlg is the first definition whose layout comes from the H2 class of the same name.
        /// Every definition that passes a layout also passes Hard_Coded, except coll.
        /// </summary>
        public static TagDefinition adlg = new TagDefinition("adlg", H2.adlg.Layout, @"Plugins\Halo 2\adlg.ent", 10, "ai_dialogue", TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition ant_ = new TagDefinition("ant!", @"Plugins\Halo 2\ant!.ent", 10, "antenna");
        public static TagDefinition bipd = new TagDefinition("bipd", @"Plugins\Halo 2\bipd.ent", 10, "biped");
        public static TagDefinition bitm = new TagDefinition("bitm", H2.bitm.Layout, @"Plugins\Halo 2\bitm.ent", 10, "bitmap",TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition bloc = new TagDefinition("bloc", @"Plugins\Halo 2\bloc.ent", 10, "obstacle");
        public static TagDefinition bsdt = new TagDefinition("bsdt", @"Plugins\Halo 2\bsdt.ent", 10, "breakable_surface");
        public static TagDefinition char_ = new TagDefinition("char", @"Plugins\Halo 2\char.ent", 10, "character");
        public static TagDefinition clwd = new TagDefinition("clwd", @"Plugins\Halo 2\clwd.ent", 10, "cloth_wind");
        /// <summary>
        /// coll uses a third shape: a layout, but no plugin path and no TagMode argument. That
        /// makes it the one layout-bearing definition declared without Hard_Coded.
        /// </summary>
        public static TagDefinition coll = new TagDefinition("coll", H2.coll.Layout, 10, "model_collision_geometry");
        public static TagDefinition colo = new TagDefinition("colo", @"Plugins\Halo 2\colo.ent", 10, "colo_table");
        public static TagDefinition cont = new TagDefinition("cont", @"Plugins\Halo 2\cont.ent", 10, "contrail");
        public static TagDefinition crea = new TagDefinition("crea", @"Plugins\Halo 2\crea.ent", 10, "creature");
        public static TagDefinition ctrl = new TagDefinition("ctrl", @"Plugins\Halo 2\ctrl.ent", 10, "device_control");
        public static TagDefinition deca = new TagDefinition("deca", @"Plugins\Halo 2\deca.ent", 10, "decal");
        /// <summary>
        /// DECR keeps the upper-case spelling in both field name and code, as MGS2 and PRTM do
        /// further down.
        /// </summary>
        public static TagDefinition DECR = new TagDefinition("DECR", H2.DECR.Layout, @"Plugins\Halo 2\DECR.ent", 10, "decoration",TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition effe = new TagDefinition("effe", @"Plugins\Halo 2\effe.ent", 10, "effect");
        public static TagDefinition egor = new TagDefinition("egor", @"Plugins\Halo 2\egor.ent", 10, "egor");
        public static TagDefinition eqip = new TagDefinition("eqip", @"Plugins\Halo 2\eqip.ent", 10, "equipment");
        /// <summary>
        /// The codes "fog " and "sky " carry a trailing space, padding them to four characters like
        /// every other code. The plugin file names drop that space.
        /// </summary>
        public static TagDefinition fog = new TagDefinition("fog ", @"Plugins\Halo 2\fog.ent", 10, "fog");
        public static TagDefinition foot = new TagDefinition("foot", @"Plugins\Halo 2\foot.ent", 10, "material_effects");
        public static TagDefinition fpch = new TagDefinition("fpch", @"Plugins\Halo 2\fpch.ent", 10, "fog_patch");
        public static TagDefinition garb = new TagDefinition("garb", @"Plugins\Halo 2\garb.ent", 10, "garbage");
        public static TagDefinition gldf = new TagDefinition("gldf", @"Plugins\Halo 2\gldf.ent", 10, "global_lighting");
        public static TagDefinition goof = new TagDefinition("goof", @"Plugins\Halo 2\goof.ent", 10, "goof");
        public static TagDefinition hlmt = new TagDefinition("hlmt", H2.hlmt.Layout, @"Plugins\Halo 2\hlmt.ent", 10, "object_properties", TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition hudg = new TagDefinition("hudg", @"Plugins\Halo 2\hudg.ent", 10, "hud_globals");
        public static TagDefinition itmc = new TagDefinition("itmc", H2.itmc.Layout, @"Plugins\Halo 2\itmc.ent", 10, "item_collection", TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition jmad = new TagDefinition("jmad", H2.jmad.Layout, @"Plugins\Halo 2\jmad.ent", 10, "animation", TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition jpt_ = new TagDefinition("jpt!", @"Plugins\Halo 2\jpt!.ent", 10, "damage_effect");
        public static TagDefinition lens = new TagDefinition("lens", @"Plugins\Halo 2\lens.ent", 10, "lens");
        public static TagDefinition ligh = new TagDefinition("ligh", @"Plugins\Halo 2\ligh.ent", 10, "light");
        public static TagDefinition lsnd = new TagDefinition("lsnd", H2.lsnd.Layout, @"Plugins\Halo 2\lsnd.ent", 10, "looping_sound", TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition ltmp = new TagDefinition("ltmp", H2.ltmp.Layout, @"Plugins\Halo 2\ltmp.ent", 10, "lightmap", TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition mach = new TagDefinition("mach", @"Plugins\Halo 2\mach.ent", 10, "machine");
        public static TagDefinition matg = new TagDefinition("matg", H2.matg.Layout, @"Plugins\Halo 2\matg.ent", 10, "globals", TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition mdlg = new TagDefinition("mdlg", @"Plugins\Halo 2\mdlg.ent", 10, "level_dialogue");
        public static TagDefinition MGS2 = new TagDefinition("MGS2", @"Plugins\Halo 2\MGS2.ent", 10, "light_volume");
        /// <summary>
        /// mode takes its layout from Halo2.ModelTagLayout instead of an H2 class named after the
        /// tag.
        /// </summary>
        public static TagDefinition mode = new TagDefinition("mode", Halo2.ModelTagLayout.Layout, @"Plugins\Halo 2\mode.ent", 10, "gbx_model", TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition mulg = new TagDefinition("mulg", @"Plugins\Halo 2\mulg.ent", 10, "multiplayer_globals");
        public static TagDefinition nhdt = new TagDefinition("nhdt", @"Plugins\Halo 2\nhdt.ent", 10, "hud");
        public static TagDefinition phmo = new TagDefinition("phmo", H2.phmo.Layout, @"Plugins\Halo 2\phmo.ent", 10, "physics_model", TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition phys = new TagDefinition("phys", @"Plugins\Halo 2\phys.ent", 10, "physics");
        public static TagDefinition pmov = new TagDefinition("pmov", @"Plugins\Halo 2\pmov.ent", 10, "particle_physics");
        public static TagDefinition pphy = new TagDefinition("pphy", @"Plugins\Halo 2\pphy.ent", 10, "point_physics");
        public static TagDefinition proj = new TagDefinition("proj", @"Plugins\Halo 2\proj.ent", 10, "projectile");
        public static TagDefinition prt3 = new TagDefinition("prt3", @"Plugins\Halo 2\prt3.ent", 10, "particle");
        public static TagDefinition PRTM = new TagDefinition("PRTM", H2.PRTM.Layout, @"Plugins\Halo 2\PRTM.ent", 10, "particle_model", TagDefinition.TagMode.Hard_Coded);
        /// <summary>
        /// sbsp is the only definition given 5 in the numeric argument; all the others pass 10. Its
        /// layout comes from SBSP rather than an H2 class.
        /// </summary>
        public static TagDefinition sbsp = new TagDefinition("sbsp", SBSP.Layout, @"Plugins\Halo 2\sbsp.ent", 5, "scenario_structure_bsp", TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition scen = new TagDefinition("scen", H2.scen.Layout, @"Plugins\Halo 2\scen.ent", 10, "scenery", TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition scnr = new TagDefinition("scnr", H2.scnr.Layout, @"Plugins\Halo 2\scnr.ent", 10, "scenario", TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition sfx_ = new TagDefinition("sfx+", @"Plugins\Halo 2\sfx+.ent", 10, "global_sound_effects");
        public static TagDefinition shad = new TagDefinition("shad", H2.shad.Layout, @"Plugins\Halo 2\shad.ent", 10, "shader", TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition sily = new TagDefinition("sily", @"Plugins\Halo 2\sily.ent", 10, "");
        public static TagDefinition skin = new TagDefinition("skin", @"Plugins\Halo 2\skin.ent", 10, "ui_skin");
        public static TagDefinition sky = new TagDefinition("sky ", @"Plugins\Halo 2\sky.ent", 10, "skybox");
        /// <summary>
        /// sncl uses Halo2.UnknownBlockLayout.Layout instead of a layout class of its own.
        /// </summary>
        public static TagDefinition sncl = new TagDefinition("sncl", Halo2.UnknownBlockLayout.Layout, @"Plugins\Halo 2\sncl.ent", 10, "sound_class_definition", TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition snd_ = new TagDefinition("snd!", H2.snd_.Layout, @"Plugins\Halo 2\snd!.ent", 10, "sound", TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition snde = new TagDefinition("snde", @"Plugins\Halo 2\snde.ent", 10, "sound_environment");
        public static TagDefinition snmx = new TagDefinition("snmx", @"Plugins\Halo 2\snmx.ent", 10, "sound_mix");
        public static TagDefinition spas = new TagDefinition("spas", @"Plugins\Halo 2\spas.ent", 10, "shader_pass");
        public static TagDefinition spk_ = new TagDefinition("spk!", H2.spk_.Layout, @"Plugins\Halo 2\spk!.ent", 10, "dialogue_constants",TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition ssce = new TagDefinition("ssce", @"Plugins\Halo 2\ssce.ent", 10, "sound_scenery");
        public static TagDefinition stem = new TagDefinition("stem", @"Plugins\Halo 2\stem.ent", 10, "shader_template");
        public static TagDefinition styl = new TagDefinition("styl", @"Plugins\Halo 2\styl.ent", 10, "ai_style");
        public static TagDefinition tdtl = new TagDefinition("tdtl", @"Plugins\Halo 2\tdtl.ent", 10, "");
        public static TagDefinition trak = new TagDefinition("trak", @"Plugins\Halo 2\trak.ent", 10, "camera_track");
        public static TagDefinition udlg = new TagDefinition("udlg", @"Plugins\Halo 2\udlg.ent", 10, "unit_dialogue");
        public static TagDefinition ugh_ = new TagDefinition("ugh!", H2.ugh_.Layout, @"Plugins\Halo 2\ugh!.ent", 10, "sound_data", TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition unic = new TagDefinition("unic", @"Plugins\Halo 2\unic.ent", 10, "unicode");
        public static TagDefinition vehc = new TagDefinition("vehc", H2.vehc.Layout, @"Plugins\Halo 2\vehc.ent", 10, "vehicle_collection", TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition vehi = new TagDefinition("vehi", H2.vehi.Layout, @"Plugins\Halo 2\vehi.ent", 10, "vehicle", TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition vrtx = new TagDefinition("vrtx", @"Plugins\Halo 2\vrtx.ent", 10, "vertex_shader");
        public static TagDefinition weap = new TagDefinition("weap", H2.weap.Layout, @"Plugins\Halo 2\weap.ent", 10, "weapon", TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition weat = new TagDefinition("weat", H2.weat.Layout, @"Plugins\Halo 2\weat.ent", 10, "weather", TagDefinition.TagMode.Hard_Coded);
        public static TagDefinition wgit = new TagDefinition("wgit", @"Plugins\Halo 2\wgit.ent", 10, "widget");
        public static TagDefinition wgtz = new TagDefinition("wgtz", @"Plugins\Halo 2\wgtz.ent", 10, "widget_collection");
        public static TagDefinition wigl = new TagDefinition("wigl", @"Plugins\Halo 2\wigl.ent", 10, "ui_menu");
        #endregion
    }
}
