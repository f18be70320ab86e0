/// <summary>
/// Exposes EquipGradePro to Lua scripts. Register builds four callable methods and twelve fields
/// and passes them to LuaScriptMgr.RegisterLib under the Lua name EquipGradePro. Every callback has
/// the LuaCSFunction shape: it reads its arguments from the Lua stack of state L and returns how
/// many values it pushed back. Instance field accessors take the wrapped object from stack slot 1
/// and raise a Lua error when it is missing, while MinLv and MaxLv are read from static members
/// with no object lookup. Register must run against a state before any script there can call New or
/// touch these fields.
/// </summary>
public class EquipGradeProWrap {
    public EquipGradeProWrap() {
    }
    /// <summary>
    /// Cached Type object for EquipGradePro; GetClassType pushes this same instance on every call
    /// instead of evaluating typeof each time.
    /// </summary>
    private static System.Type classType = typeof(EquipGradePro);

    public static void Register(System.IntPtr L) {
        // Lua-visible method names paired with their callbacks. "New" maps to
        // _CreateEquipGradePro, so scripts construct with EquipGradePro.New(...). The array length
        // of 4 must match the number of initializers, so adding a method means changing both.
        LuaMethod[] methods = new LuaMethod[4]{new LuaMethod("SetData", new LuaInterface.LuaCSFunction(SetData)), new LuaMethod("GetKey", new LuaInterface.LuaCSFunction(GetKey)), new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateEquipGradePro)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType))};
        // Twelve field bindings. The first eight have both a getter and a setter. MinLv, MaxLv,
        // mTotalGradeUpValue and mTotalGradeUpConCoin pass null as the setter, so scripts can read
        // them but have no setter to assign through. A new field needs its own get_/set_ callbacks
        // and a larger array size.
        LuaField[] fields = new LuaField[12]{new LuaField("tGradeLv", new LuaInterface.LuaCSFunction(get_tGradeLv), new LuaInterface.LuaCSFunction(set_tGradeLv)), new LuaField("tGradeAttrFactor", new LuaInterface.LuaCSFunction(get_tGradeAttrFactor), new LuaInterface.LuaCSFunction(set_tGradeAttrFactor)), new LuaField("tGradeInteFactor", new LuaInterface.LuaCSFunction(get_tGradeInteFactor), new LuaInterface.LuaCSFunction(set_tGradeInteFactor)), new LuaField("tGradeRandWeight", new LuaInterface.LuaCSFunction(get_tGradeRandWeight), new LuaInterface.LuaCSFunction(set_tGradeRandWeight)), new LuaField("tGradeUpValueLimit", new LuaInterface.LuaCSFunction(get_tGradeUpValueLimit), new LuaInterface.LuaCSFunction(set_tGradeUpValueLimit)), new LuaField("tGradeUpNextID", new LuaInterface.LuaCSFunction(get_tGradeUpNextID), new LuaInterface.LuaCSFunction(set_tGradeUpNextID)), new LuaField("tGradeUpConCoin", new LuaInterface.LuaCSFunction(get_tGradeUpConCoin), new LuaInterface.LuaCSFunction(set_tGradeUpConCoin)), new LuaField("tGradeDecomFactor", new LuaInterface.LuaCSFunction(get_tGradeDecomFactor), new LuaInterface.LuaCSFunction(set_tGradeDecomFactor)), new LuaField("MinLv", new LuaInterface.LuaCSFunction(get_MinLv), null), new LuaField("MaxLv", new LuaInterface.LuaCSFunction(get_MaxLv), null), new LuaField("mTotalGradeUpValue", new LuaInterface.LuaCSFunction(get_mTotalGradeUpValue), null), new LuaField("mTotalGradeUpConCoin", new LuaInterface.LuaCSFunction(get_mTotalGradeUpConCoin), null)};
        // Registers the library with typeof(object) as the base-type argument, alongside the
        // method and field tables built above.
        LuaScriptMgr.RegisterLib(L, "EquipGradePro", typeof(EquipGradePro), methods, fields, typeof(object));
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateEquipGradePro(System.IntPtr L) {
        // lua_gettop returns the number of values on the stack, which here is the number of
        // arguments passed to New; the constructor is chosen by that count alone.
        int num = LuaInterface.LuaDLL.lua_gettop(L);
        if (num == 0) {
            // With no arguments, the parameterless constructor is used and the new object is
            // pushed as the single result.
            EquipGradePro o = new EquipGradePro();
            LuaScriptMgr.PushObject(L, o);
            return 1;
        } else if (num == 1) {
            // With exactly one argument, slot 1 is read as a string and handed to the string
            // constructor. For example, EquipGradePro.New(s) takes this path, and the object built
            // from s is returned to the script.
            string data = LuaScriptMgr.GetString(L, 1);
            EquipGradePro o = new EquipGradePro(data);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        } else {
            // Two or more arguments match neither constructor, so a Lua error naming
            // EquipGradePro.New is raised in the calling script.
            LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: EquipGradePro.New");
        }
        // Only the error branch reaches this line; it reports zero results.
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetClassType(System.IntPtr L) {
        // Pushes the cached classType, giving scripts a handle to the EquipGradePro type; one
        // result.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_tGradeLv(System.IntPtr L) {
        // For a field read, Lua places the indexed object in slot 1 and the key in slot 2, so only
        // slot 1 is needed. The cast requires the stored value to be an EquipGradePro or null.
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        EquipGradePro obj = (EquipGradePro)luaObject;
        // A null object means slot 1 did not resolve to a wrapped EquipGradePro; its Lua type
        // chooses which error message the script sees.
        if (obj == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            // If slot 1 is a plain Lua table, the message reports an unknown member; for nil or
            // any other value it reports indexing a nil value.
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name tGradeLv");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index tGradeLv on a nil value");
            }
        }
        // Pushes the field's current value as the one result. The remaining instance getters below
        // follow this same lookup, error and push sequence, differing only in the field they read.
        LuaScriptMgr.Push(L, obj.tGradeLv);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_tGradeAttrFactor(System.IntPtr L) {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        EquipGradePro obj = (EquipGradePro)luaObject;
        if (obj == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name tGradeAttrFactor");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index tGradeAttrFactor on a nil value");
            }
        }
        // Reads tGradeAttrFactor from the object resolved in slot 1 and returns it as one value.
        LuaScriptMgr.Push(L, obj.tGradeAttrFactor);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_tGradeInteFactor(System.IntPtr L) {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        EquipGradePro obj = (EquipGradePro)luaObject;
        if (obj == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name tGradeInteFactor");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index tGradeInteFactor on a nil value");
            }
        }
        // Reads tGradeInteFactor from the resolved object; one result.
        LuaScriptMgr.Push(L, obj.tGradeInteFactor);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_tGradeRandWeight(System.IntPtr L) {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        EquipGradePro obj = (EquipGradePro)luaObject;
        if (obj == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name tGradeRandWeight");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index tGradeRandWeight on a nil value");
            }
        }
        // Reads tGradeRandWeight from the resolved object; one result.
        LuaScriptMgr.Push(L, obj.tGradeRandWeight);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_tGradeUpValueLimit(System.IntPtr L) {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        EquipGradePro obj = (EquipGradePro)luaObject;
        if (obj == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name tGradeUpValueLimit");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index tGradeUpValueLimit on a nil value");
            }
        }
        // Reads tGradeUpValueLimit from the resolved object; one result.
        LuaScriptMgr.Push(L, obj.tGradeUpValueLimit);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_tGradeUpNextID(System.IntPtr L) {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        EquipGradePro obj = (EquipGradePro)luaObject;
        if (obj == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name tGradeUpNextID");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index tGradeUpNextID on a nil value");
            }
        }
        // Reads tGradeUpNextID from the resolved object; one result.
        LuaScriptMgr.Push(L, obj.tGradeUpNextID);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_tGradeUpConCoin(System.IntPtr L) {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        EquipGradePro obj = (EquipGradePro)luaObject;
        if (obj == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name tGradeUpConCoin");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index tGradeUpConCoin on a nil value");
            }
        }
        // Reads tGradeUpConCoin from the resolved object; one result.
        LuaScriptMgr.Push(L, obj.tGradeUpConCoin);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_tGradeDecomFactor(System.IntPtr L) {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        EquipGradePro obj = (EquipGradePro)luaObject;
        if (obj == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name tGradeDecomFactor");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index tGradeDecomFactor on a nil value");
            }
        }
        // Reads tGradeDecomFactor from the resolved object; one result.
        LuaScriptMgr.Push(L, obj.tGradeDecomFactor);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_MinLv(System.IntPtr L) {
        // MinLv is static, so nothing is read from the stack and no nil check is done; the value
        // is the same whatever object the script indexed.
        LuaScriptMgr.Push(L, EquipGradePro.MinLv);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_MaxLv(System.IntPtr L) {
        // Static like MinLv: pushed directly, with no object resolution from slot 1.
        LuaScriptMgr.Push(L, EquipGradePro.MaxLv);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_mTotalGradeUpValue(System.IntPtr L) {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        EquipGradePro obj = (EquipGradePro)luaObject;
        if (obj == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name mTotalGradeUpValue");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index mTotalGradeUpValue on a nil value");
            }
        }
        // mTotalGradeUpValue is an instance member, so it goes through the same slot 1 resolution
        // as the other instance getters. It is registered without a setter, so this getter is its
        // only binding.
        LuaScriptMgr.Push(L, obj.mTotalGradeUpValue);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_mTotalGradeUpConCoin(System.IntPtr L) {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        EquipGradePro obj = (EquipGradePro)luaObject;
        if (obj == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name mTotalGradeUpConCoin");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index mTotalGradeUpConCoin on a nil value");
            }
        }
        // Instance read of mTotalGradeUpConCoin after the usual slot 1 check; like
        // mTotalGradeUpValue, it is registered without a setter.
        LuaScriptMgr.Push(L, obj.mTotalGradeUpConCoin);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_tGradeLv(System.IntPtr L) {
        // For an assignment, Lua passes the object, the key and the new value in slots 1, 2 and 3,
        // so the target is again resolved from slot 1.
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        EquipGradePro obj = (EquipGradePro)luaObject;
        if (obj == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name tGradeLv");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index tGradeLv on a nil value");
            }
        }
        // Slot 3 holds the assigned value. GetNumber returns a double, and the cast to int
        // truncates toward zero, so assigning 7.8 stores 7 and assigning -2.5 stores -2. Nothing
        // is pushed, so zero results are returned.
        obj.tGradeLv = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_tGradeAttrFactor(System.IntPtr L) {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        EquipGradePro obj = (EquipGradePro)luaObject;
        if (obj == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name tGradeAttrFactor");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index tGradeAttrFactor on a nil value");
            }
        }
        // Same slot 3 read and truncating int cast as set_tGradeLv; for example, 1.99 is stored as
        // 1.
        obj.tGradeAttrFactor = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_tGradeInteFactor(System.IntPtr L) {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        EquipGradePro obj = (EquipGradePro)luaObject;
        if (obj == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name tGradeInteFactor");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index tGradeInteFactor on a nil value");
            }
        }
        // Stores the slot 3 number into tGradeInteFactor after truncating it to an int.
        obj.tGradeInteFactor = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_tGradeRandWeight(System.IntPtr L) {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        EquipGradePro obj = (EquipGradePro)luaObject;
        if (obj == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name tGradeRandWeight");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index tGradeRandWeight on a nil value");
            }
        }
        // Stores the slot 3 number into tGradeRandWeight as an int; fractional parts are dropped.
        obj.tGradeRandWeight = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_tGradeUpValueLimit(System.IntPtr L) {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        EquipGradePro obj = (EquipGradePro)luaObject;
        if (obj == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name tGradeUpValueLimit");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index tGradeUpValueLimit on a nil value");
            }
        }
        // Stores the slot 3 number into tGradeUpValueLimit as a truncated int.
        obj.tGradeUpValueLimit = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_tGradeUpNextID(System.IntPtr L) {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        EquipGradePro obj = (EquipGradePro)luaObject;
        if (obj == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name tGradeUpNextID");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index tGradeUpNextID on a nil value");
            }
        }
        // Stores the slot 3 number into tGradeUpNextID as a truncated int; 12.0 becomes 12.
        obj.tGradeUpNextID = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_tGradeUpConCoin(System.IntPtr L) {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        EquipGradePro obj = (EquipGradePro)luaObject;
        if (obj == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name tGradeUpConCoin");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index tGradeUpConCoin on a nil value");
            }
        }
        // Stores the slot 3 number into tGradeUpConCoin as a truncated int.
        obj.tGradeUpConCoin = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_tGradeDecomFactor(System.IntPtr L) {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        EquipGradePro obj = (EquipGradePro)luaObject;
        if (obj == null) {
            LuaInterface.LuaTypes luaType = LuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == LuaInterface.LuaTypes.LUA_TTABLE) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name tGradeDecomFactor");
            } else {
                LuaInterface.LuaDLL.luaL_error(L, "attempt to index tGradeDecomFactor on a nil value");
            }
        }
        // Stores the slot 3 number into tGradeDecomFactor as a truncated int; this is the last of
        // the eight setters registered in Register.
        obj.tGradeDecomFactor = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int SetData(System.IntPtr L) {
        // Requires exactly two stack values: the object itself and the data string. A colon call
        // such as obj:SetData(s) supplies both.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Resolves the receiver from slot 1 through GetNetObjectSelf, which is given the type name
        // "EquipGradePro".
        EquipGradePro o = (EquipGradePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipGradePro");
        // The data string comes from slot 2 and is forwarded unchanged to the instance's SetData.
        string data = LuaScriptMgr.GetLuaString(L, 2);
        o.SetData(data);
        // SetData pushes nothing, so the call returns no values to the script.
        return 0;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetKey(System.IntPtr L) {
        // Only the receiver is expected, so obj:GetKey() with no further arguments is the accepted
        // form.
        LuaScriptMgr.CheckArgsCount(L, 1);
        EquipGradePro o = (EquipGradePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipGradePro");
        // The key comes back typed as object, so it is pushed with PushVarObject rather than one
        // of the typed Push overloads used by the field getters.
        object key = o.GetKey();
        LuaScriptMgr.PushVarObject(L, key);
        // One result: the key returned by the instance's GetKey.
        return 1;
    }
}
