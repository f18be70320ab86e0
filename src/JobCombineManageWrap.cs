/// <summary>
/// Exposes the UI references held by a JobCombineManage component to Lua, so scripts can read and
/// replace them as if they were plain table fields. Register builds a method table and a field
/// table and hands both to LuaScriptMgr.RegisterLib under the Lua name "JobCombineManage". Each
/// field getter and setter first resolves the Lua-side self argument through GetTarget, then pushes
/// the field's value or assigns a new one. The only shared state is the cached classType, which
/// nothing here writes after it is initialized. Register has to run on a Lua state before scripts
/// touch these members there.
/// </summary>
public class JobCombineManageWrap
{
	/// <summary>
	/// Cached once so GetClassType pushes the same Type object on every call instead of evaluating
	/// typeof each time.
	/// </summary>
	private static System.Type classType = typeof(JobCombineManage);

	public static void Register(System.IntPtr L)
	{
		// Maps Lua-visible method names to callbacks; "New" is bound to a function that only
		// raises an error, so Lua scripts cannot construct this component and must obtain
		// instances from C#.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateJobCombineManage),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua field name with its getter and setter; the name here should match
		// the string each accessor passes to GetTarget, or error messages will report the wrong
		// member.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("fighterBtn", get_fighterBtn, set_fighterBtn),
			new LuaField("paladinBtn", get_paladinBtn, set_paladinBtn),
			new LuaField("archerBtn", get_archerBtn, set_archerBtn),
			new LuaField("hunterBtn", get_hunterBtn, set_hunterBtn),
			new LuaField("mageBtn", get_mageBtn, set_mageBtn),
			new LuaField("priestBtn", get_priestBtn, set_priestBtn),
			new LuaField("heroNumLab", get_heroNumLab, set_heroNumLab),
			new LuaField("profressionLab", get_profressionLab, set_profressionLab),
			new LuaField("mGrid", get_mGrid, set_mGrid),
			new LuaField("heroItem", get_heroItem, set_heroItem),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("leftScro", get_leftScro, set_leftScro),
			new LuaField("rightScro", get_rightScro, set_rightScro),
			new LuaField("manager", get_manager, set_manager),
			new LuaField("curHeroNum", get_curHeroNum, set_curHeroNum),
			new LuaField("reqBtn", get_reqBtn, set_reqBtn),
			new LuaField("HeroCombineImproveELem", get_HeroCombineImproveELem, set_HeroCombineImproveELem),
			new LuaField("rightGrid", get_rightGrid, set_rightGrid),
			new LuaField("mRect", get_mRect, set_mRect),
		};

		// Binds both tables to the Lua state under the name "JobCombineManage", with
		// typeof(HotFixBridge) given as the extra type argument of RegisterLib.
		LuaScriptMgr.RegisterLib(L, "JobCombineManage", typeof(JobCombineManage), regs, fields, typeof(HotFixBridge));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateJobCombineManage(System.IntPtr L)
	{
		// luaL_error raises a Lua error and unwinds out of this callback, so the return below only
		// satisfies the delegate signature.
		LuaInterface.LuaDLL.luaL_error(L, "JobCombineManage class does not have a constructor function");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Returns 1 to tell Lua that one value, the Type, was left on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Reads the receiver from stack slot 1, which holds self for both field reads and writes. A
	/// null result goes to the error branch, while a non-null object of another class makes the
	/// cast throw InvalidCastException before any check runs.
	/// </summary>
	private static JobCombineManage GetTarget(System.IntPtr L, string member)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		JobCombineManage obj = (JobCombineManage)target;

		// Picks an error message that fits how the lookup failed; because luaL_error does not
		// return normally, callers never go on to use a null obj.
		if (obj == null)
		{
			// The Lua type of slot 1 tells the two failures apart even though GetLuaObject
			// returned null for both.
			LuaInterface.LuaTypes type = LuaInterface.LuaDLL.lua_type(L, 1);

			if (type == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				// A table in slot 1 means the script indexed a Lua table that has no such member,
				// so the member name is reported as unknown.
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name " + member);
			}
			else
			{
				// Any other type, most commonly nil, is reported in the same form as Lua's own
				// error for indexing a nil value.
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
			}
		}

		// Reached only with a non-null instance, since both failure branches raise a Lua error.
		return obj;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fighterBtn(System.IntPtr L)
	{
		// Field reads call this with the stack holding self at slot 1 and the key at slot 2; for
		// example, Lua code mgr.fighterBtn leaves mgr in slot 1.
		JobCombineManage obj = GetTarget(L, "fighterBtn");
		// The typed Push sends the GameObject reference, or nil if the field is unset, and the
		// return of 1 reports that single result.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.fighterBtn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_paladinBtn(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "paladinBtn");
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.paladinBtn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_archerBtn(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "archerBtn");
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.archerBtn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_hunterBtn(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "hunterBtn");
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.hunterBtn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mageBtn(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "mageBtn");
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.mageBtn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_priestBtn(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "priestBtn");
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.priestBtn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_heroNumLab(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "heroNumLab");
		// Pushed as UILabel so Lua sees the label component itself, not the GameObject it sits on.
		LuaScriptMgr.Push<UILabel>(L, obj.heroNumLab);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_profressionLab(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "profressionLab");
		LuaScriptMgr.Push<UILabel>(L, obj.profressionLab);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mGrid(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "mGrid");
		// Same getter pattern, typed as UIGrid; mGrid and rightGrid hold separate grid references.
		LuaScriptMgr.Push<UIGrid>(L, obj.mGrid);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_heroItem(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "heroItem");
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.heroItem);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_closeBtn(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "closeBtn");
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.closeBtn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_leftScro(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "leftScro");
		// leftScro and rightScro are two independent scroll views, each with its own getter and
		// setter.
		LuaScriptMgr.Push<UIScrollView>(L, obj.leftScro);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rightScro(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "rightScro");
		LuaScriptMgr.Push<UIScrollView>(L, obj.rightScro);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_manager(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "manager");
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.manager);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_curHeroNum(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "curHeroNum");
		// Despite its name, curHeroNum holds a UILabel reference, not a number, and it is pushed
		// as one.
		LuaScriptMgr.Push<UILabel>(L, obj.curHeroNum);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_reqBtn(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "reqBtn");
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.reqBtn);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_HeroCombineImproveELem(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "HeroCombineImproveELem");
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.HeroCombineImproveELem);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rightGrid(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "rightGrid");
		LuaScriptMgr.Push<UIGrid>(L, obj.rightGrid);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mRect(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "mRect");
		// Pushed as the general UIRect type, matching the declared type of the mRect field.
		LuaScriptMgr.Push<UIRect>(L, obj.mRect);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fighterBtn(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "fighterBtn");
		// Field writes arrive as (self, key, value), so the new value sits at stack slot 3.
		// GetUnityObject converts it to the requested type before the assignment, and the return
		// of 0 means no values are left for Lua.
		obj.fighterBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_paladinBtn(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "paladinBtn");
		obj.paladinBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_archerBtn(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "archerBtn");
		obj.archerBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_hunterBtn(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "hunterBtn");
		obj.hunterBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mageBtn(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "mageBtn");
		obj.mageBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_priestBtn(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "priestBtn");
		obj.priestBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_heroNumLab(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "heroNumLab");
		// Label setters ask GetUnityObject for UILabel, so the value must convert to that
		// component type rather than to a GameObject.
		obj.heroNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_profressionLab(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "profressionLab");
		obj.profressionLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mGrid(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "mGrid");
		// Assigning through Lua replaces only the reference stored on the component; the grid
		// object that was referenced before is left untouched.
		obj.mGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_heroItem(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "heroItem");
		obj.heroItem = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_closeBtn(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "closeBtn");
		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_leftScro(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "leftScro");
		obj.leftScro = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rightScro(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "rightScro");
		obj.rightScro = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_manager(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "manager");
		obj.manager = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_curHeroNum(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "curHeroNum");
		obj.curHeroNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_reqBtn(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "reqBtn");
		obj.reqBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_HeroCombineImproveELem(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "HeroCombineImproveELem");
		// The Lua field name keeps the member's exact casing, "HeroCombineImproveELem", so scripts
		// must use that spelling.
		obj.HeroCombineImproveELem = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rightGrid(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "rightGrid");
		obj.rightGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mRect(System.IntPtr L)
	{
		JobCombineManage obj = GetTarget(L, "mRect");
		// Last setter; like the others, it resolves self through GetTarget, so writing to a nil
		// receiver raises the "attempt to index" error.
		obj.mRect = (UIRect)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIRect));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		// The __eq metamethod always receives both operands, so any other argument count is
		// rejected.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-cast yields null when the operand is nil or is not a UnityEngine.Object, and
		// comparison then goes on with that null.
		UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, which compares identity and also treats a
		// destroyed object as equal to null; for example, nil compared with nil gives true, and
		// two distinct live components give false.
		bool equal = left == right;
		// The boolean is pushed as the single result that Lua's == operator reads.
		LuaScriptMgr.Push(L, equal);
		return 1;
	}
}
