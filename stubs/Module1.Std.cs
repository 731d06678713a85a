// Stand-in for the standard library and boost functions Module1 calls (string append, assign and
// insert, lower_bound, sort, rotate, uninitialized copies, map copy/find/insert/clean-up,
// boost::function manage/compare, ios_base::setf). Layouts are those in std.cs and boost.cs.
using System;
using std;
using boost.algorithm;

namespace OpenGLForm
{
    internal unsafe partial class Module1
    {
        // ---- std::string ----
        private static void reserveString(basic_string* s, ulong n)
        {
            if (n + 1 <= s->_Myres && s->_Ptr != null) return;
            ulong cap = Math.Max(n + 1, s->_Myres * 2 + 16);
            sbyte* p = (sbyte*)@new(cap);
            if (s->_Ptr != null) { memmove(p, s->_Ptr, s->_Mysize); delete(s->_Ptr); }
            s->_Ptr = p; s->_Myres = cap;
        }

        /// <summary>append(count, ch)</summary>
        internal static basic_string* StringAppendChars(basic_string* s, ulong count, sbyte ch)
        {
            reserveString(s, s->_Mysize + count);
            for (ulong i = 0; i < count; i++) s->_Ptr[s->_Mysize++] = ch;
            s->_Ptr[s->_Mysize] = 0;
            return s;
        }

        /// <summary>assign(right)</summary>
        internal static basic_string* StringAssign(basic_string* s, basic_string* right)
        {
            if (s == right) return s;
            s->_Mysize = 0;
            return StringInsert(s, 0, right, 0, ulong.MaxValue);
        }

        /// <summary>insert(off, right, roff, count)</summary>
        internal static basic_string* StringInsert(basic_string* s, ulong off, basic_string* right, ulong roff, ulong count)
        {
            if (off > s->_Mysize || roff > right->_Mysize) throw new ArgumentOutOfRangeException(nameof(off));
            ulong n = Math.Min(count, right->_Mysize - roff);
            reserveString(s, s->_Mysize + n);
            memmove(s->_Ptr + off + n, s->_Ptr + off, s->_Mysize - off);
            memmove(s->_Ptr + off, right->_Ptr + roff, n);
            s->_Mysize += n;
            s->_Ptr[s->_Mysize] = 0;
            return s;
        }

        // ---- algorithms ----
        /// <summary>sort over [first, last)</summary>
        internal static void SortCharRange(sbyte* first, sbyte* last) => SortCharRangeWith(first, last, null);

        internal static void SortCharRangeWith(sbyte* first, sbyte* last, void* pred)
        {
            for (sbyte* i = first + 1; i < last; i++)
                for (sbyte* j = i; j > first && *j < *(j - 1); j--) SwapChars(j, j - 1);
        }

        /// <summary>lower_bound</summary>
        internal static sbyte* LowerBoundChar(sbyte* first, sbyte* last, sbyte* val, void* pred)
        {
            long count = last - first;
            while (count > 0)
            {
                long step = count / 2;
                if (first[step] < *val) { first += step + 1; count -= step + 1; }
                else count = step;
            }
            return first;
        }

        /// <summary>rotate of 40-byte strings so that mid becomes first.</summary>
        internal static void RotateStringRange(basic_string* first, basic_string* mid, basic_string* last, long* dist, basic_string* val)
        {
            long n = last - first, k = mid - first;
            if (k <= 0 || k >= n) return;
            var tmp = new basic_string[n];
            for (long i = 0; i < n; i++) tmp[i] = first[(i + k) % n];
            for (long i = 0; i < n; i++) first[i] = tmp[i];
        }

        /// <summary>uninitialized move of Vector3d elements; returns the end of the destination.</summary>
        internal static Vector3d* UninitializedMoveVectors(Vector3d* first, Vector3d* last, Vector3d* dest, VectorAllocator* al, Vector3d* val, _Nonscalar_ptr_iterator_tag tag)
        {
            for (; first != last; first++, dest++) *dest = *first;
            return dest;
        }

        /// <summary>uninitialized copy of floats; returns the end of the destination.</summary>
        internal static float* UninitializedCopyFloats(FloatConstIterator first, FloatConstIterator last, float* dest, FloatAllocator* al, _Nonscalar_ptr_iterator_tag tag)
        {
            for (float* p = (float*)first._Ptr; p != (float*)last._Ptr; p++, dest++) *dest = *p;
            return dest;
        }

        /// <summary>ios_base::setf(flags, mask)</summary>
        internal static void SetFormatFlags(ios_base* io, int flags, int mask) => io->_Fmtfl = (io->_Fmtfl & ~mask) | (flags & mask);

        /// <summary>std::exception destructor: frees the message.</summary>
        internal static void DestroyException(std.exception* e)
        {
            delete(e->_Mywhat);
            e->_Mywhat = null;
        }

        // ---- boost::function ----
        /// <summary>clear()</summary>
        internal static void ClearFunctionObject(AlgorithmBase* f) => *(long*)f = 0L;

        /// <summary>operator==: the same manager and functor.</summary>
        internal static bool FunctionObjectsEqual(AlgorithmBase* a, AlgorithmBase* b) => a->f._Manager == b->f._Manager && a->f._Functor.obj_ptr == b->f._Functor.obj_ptr;

        /// <summary>iterator_range equality.</summary>
        internal static bool RangesEqual(boost.iterator_range* a, boost.iterator_range* b) => a->_Begin == b->_Begin && a->_End == b->_End;

        /// <summary>functor manager for a functor stored in the buffer.</summary>
        internal static void ManageStoredFunctor(boost.detail.function.function_buffer* input, boost.detail.function.function_buffer* output, boost.detail.function.functor_manager_operation_type op)
        {
            switch (op)
            {
                case boost.detail.function.functor_manager_operation_type.clone_functor_tag: *output = *input; break;
                case boost.detail.function.functor_manager_operation_type.move_functor_tag: *output = *input; *input = default; break;
                case boost.detail.function.functor_manager_operation_type.destroy_functor_tag: *output = default; break;
                case boost.detail.function.functor_manager_operation_type.check_functor_type_tag: output->obj_ptr = output->type == input->type ? input : null; break;
                default: output->type = input->type; break;
            }
        }

        /// <summary>token finder: the first run of the functor's token in [a0, a1), or the empty range at a1.</summary>
        internal static void FindTokenRun(boost.algorithm.detail.TokenFinder* finder, boost.iterator_range* result, CharConstIterator a0, CharConstIterator a1)
        {
            sbyte* p = (sbyte*)a0._Ptr, end = (sbyte*)a1._Ptr;
            while (p != end && *p != finder->_Token) p++;
            result->_Begin = p;
            while (p != end && *p == finder->_Token) p++;
            result->_End = p;
        }

        // ---- std::map with string keys: a sorted list of nodes, value at byte 24 ----
        private static int compareKeys(basic_string* a, basic_string* b) => string.CompareOrdinal(a->ToString(), b->ToString());

        private static MapNode* findNode(MapNode* head, basic_string* key)
        {
            for (MapNode* n = head; n != null; n = n->_Next)
                if (compareKeys((basic_string*)(n + 1), key) == 0) return n;
            return null;
        }

        /// <summary>Links node in key order; an equal key keeps the node already there.</summary>
        private static MapNode* linkNode(MapNode** head, ulong* size, MapNode* node, bool floatValues)
        {
            MapNode* existing = findNode(*head, (basic_string*)(node + 1));
            if (existing != null) { freeNode(node, floatValues); return existing; }
            MapNode** slot = head;
            MapNode* prev = null;
            while (*slot != null && compareKeys((basic_string*)(*slot + 1), (basic_string*)(node + 1)) < 0) { prev = *slot; slot = &(*slot)->_Next; }
            node->_Next = *slot; node->_Prev = prev;
            if (*slot != null) (*slot)->_Prev = node;
            *slot = node;
            (*size)++;
            return node;
        }

        private static void freeNode(MapNode* n, bool floatValues)
        {
            if (floatValues) DestroyFloatVectorPair((FloatVectorPair*)(n + 1));
            else delete(((basic_string*)(n + 1))->_Ptr);
            delete(n);
        }

        private static void clearTree(MapNode** head, ulong* size, bool floatValues)
        {
            for (MapNode* n = *head; n != null;) { MapNode* next = n->_Next; freeNode(n, floatValues); n = next; }
            *head = null; *size = 0;
        }

        /// <summary>pair&lt;string, vector&lt;float&gt;&gt;(v1, v2)</summary>
        internal static void ConstructFloatVectorPair(FloatVectorPair* self, basic_string* v1, FloatList* v2)
        {
            *self = default;
            StringAssign(&self->first, v1);
            ulong bytes = (ulong)(v2->v._Mylast - v2->v._Myfirst);
            self->second.v._Myfirst = (byte*)@new(bytes);
            memmove(self->second.v._Myfirst, v2->v._Myfirst, bytes);
            self->second.v._Mylast = self->second.v._Myend = self->second.v._Myfirst + bytes;
        }

        internal static void CopyFloatVectorPair(FloatVectorMapValue* dest, FloatVectorMapValue* src) => ConstructFloatVectorPair((FloatVectorPair*)dest, &src->first, &src->second);

        internal static void CopyLongPair(LongPairAllocator* al, LongMapValue* dest, LongMapValue* src)
        {
            *dest = default;
            StringAssign(&dest->first, &src->first);
            dest->second = src->second;
        }

        /// <summary>pair destructor</summary>
        internal static void DestroyFloatVectorPair(FloatVectorPair* p)
        {
            delete(p->first._Ptr);
            delete(p->second.v._Myfirst);
            *p = default;
        }

        internal static FloatVectorMapTree._Node* NewFloatVectorNode(FloatVectorMapList* map, FloatVectorMapValue* val)
        {
            MapNode* n = (MapNode*)@new((ulong)(sizeof(MapNode) + sizeof(FloatVectorMapValue)));
            CopyFloatVectorPair((FloatVectorMapValue*)(n + 1), val);
            return (FloatVectorMapTree._Node*)n;
        }

        internal static LongMapTree._Node* NewLongNode(LongMapList* map, LongMapValue* val)
        {
            MapNode* n = (MapNode*)@new((ulong)(sizeof(MapNode) + sizeof(LongMapValue)));
            CopyLongPair(null, (LongMapValue*)(n + 1), val);
            return (LongMapTree._Node*)n;
        }

        internal static void InsertFloatVectorNode(FloatVectorMap* map, FloatVectorMapIterator* result, FloatVectorMapConstIterator where, FloatVectorMapTree._Node* node) => result->_Ptr = linkNode(&map->_Tree._Myhead, &map->_Tree._Mysize, (MapNode*)node, true);
        internal static void InsertLongNode(LongMap* map, LongMapIterator* result, LongMapConstIterator where, LongMapTree._Node* node) => result->_Ptr = linkNode(&map->_Tree._Myhead, &map->_Tree._Mysize, (MapNode*)node, false);

        internal static FloatVectorMapTree._Node* FindFloatVectorNode(FloatVectorMap* map, basic_string* key) => (FloatVectorMapTree._Node*)findNode(map->_Tree._Myhead, key);
        internal static LongMapTree._Node* FindLongNode(LongMap* map, basic_string* key) => (LongMapTree._Node*)findNode(map->_Tree._Myhead, key);

        /// <summary>copy constructors</summary>
        internal static void CopyFloatVectorMap(FloatVectorMap* dest, FloatVectorMap* src)
        {
            dest->_Tree = default;
            for (MapNode* n = src->_Tree._Myhead; n != null; n = n->_Next)
            { FloatVectorMapIterator r; InsertFloatVectorNode(dest, &r, default, NewFloatVectorNode((FloatVectorMapList*)dest, (FloatVectorMapValue*)(n + 1))); }
        }

        internal static void CopyLongMap(LongMap* dest, LongMap* src)
        {
            dest->_Tree = default;
            for (MapNode* n = src->_Tree._Myhead; n != null; n = n->_Next)
            { LongMapIterator r; InsertLongNode(dest, &r, default, NewLongNode((LongMapList*)dest, (LongMapValue*)(n + 1))); }
        }

        /// <summary>assignment</summary>
        internal static void AssignFloatVectorMap(FloatVectorMap* dest, FloatVectorMap* src) { if (dest != src) { DestroyFloatVectorMap(dest); CopyFloatVectorMap(dest, src); } }
        internal static void AssignLongMap(LongMap* dest, LongMap* src) { if (dest != src) { clearTree(&dest->_Tree._Myhead, &dest->_Tree._Mysize, false); CopyLongMap(dest, src); } }

        /// <summary>destructor / empty constructor</summary>
        internal static void DestroyFloatVectorMap(FloatVectorMap* map) => clearTree(&map->_Tree._Myhead, &map->_Tree._Mysize, true);
        internal static void EmptyLongMap(LongMap* map) => map->_Tree = default;

        /// <summary>iterator default constructors: no node.</summary>
        internal static void ClearLongMapIterator(LongMapUncheckedIterator* it) => it->_Ptr = null;
        internal static void ClearFloatVectorMapIterator(FloatVectorMapUncheckedIterator* it) => it->_Ptr = null;
    }
}
